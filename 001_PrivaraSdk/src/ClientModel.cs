namespace Privara.Sdk
{
    /// <summary>
    /// Settable implementation of IClient, filled by ClientMapper; the addresses and passport stay null when the
    /// native client has none.
    /// </summary>
    public class ClientModel : IClient
    {
        public IAddress Address { get; set; }
        public IAddress AlternateAddress { get; set; }
        public string DateOfBirth { get; set; }
        public string DriversLicenceNumber { get; set; }
        public string EmailAddress { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string MobileNumber { get; set; }
        public IPassport Passport { get; set; }
        public string PhoneNumber { get; set; }
        public string Sex { get; set; }
        public string Title { get; set; }
    }
}

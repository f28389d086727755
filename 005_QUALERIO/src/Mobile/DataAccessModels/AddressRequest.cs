namespace QUALERIO.Mobile.DataAccessModels
{
    /// <summary>The address that the helper service's ValidateAddress checks.</summary>
    public class AddressRequest
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
    }
}

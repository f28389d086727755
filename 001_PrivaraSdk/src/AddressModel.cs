/*
 * Holds an address as nine plain, settable string properties implementing IAddress; nothing is
 * validated or converted, so whatever a caller assigns, including null, comes back unchanged.
 */
namespace Privara.Sdk
{
    /// <summary>
    /// Settable implementation of IAddress, filled by AddressMapper.
    /// </summary>
    public class AddressModel : IAddress
    {
        public string Building { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public string Line3 { get; set; }
        public string PostCode { get; set; }
        public string State { get; set; }
        public string Suburb { get; set; }
    }
}

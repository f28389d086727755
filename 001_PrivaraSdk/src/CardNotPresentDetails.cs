/*
 * Settable implementation of ICardNotPresentDetails, holding card number, expiry and CVV as plain
 * strings.
 */
namespace Privara.Sdk
{
    public class CardNotPresentDetails : ICardNotPresentDetails
    {
        public string CardNumber { get; set; }
        public string Expiry { get; set; }
        public string Cvv { get; set; }
    }
}

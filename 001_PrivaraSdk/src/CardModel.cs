/*
 * Portable card identity that CardMapper converts to and from the Android entity.
 */
namespace Privara.Sdk
{
    public class CardModel : ICard
    {
        public string ExternalAccountId { get; set; }
        public string CompanyId { get; set; }
        public string Processor { get; set; }
        public string MdesId { get; set; }
    }
}

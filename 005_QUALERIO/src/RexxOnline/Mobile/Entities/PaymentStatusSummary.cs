/*
 * Per-category amount still to be paid; BenefitCategoryId has no Order, so it is serialized ahead
 * of the two ordered members.
 */
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class PaymentStatusSummary
    {
        [DataMember]
        public int BenefitCategoryId { get; set; }

        [DataMember(Order=1)]
        public string BenefitCategory { get; set; }

        [DataMember(Order=2)]
        public decimal AmountToBePaid { get; set; }
    }
}

/*
 * Serializable detail of one payment plan: its category, frequency, payee, amounts, next payment
 * date, status, hold reason and whether the plan is ending.
 */
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class PaymentStatusDetail
    {
        /// <summary>
        /// Has no Order, so DataContractSerializer writes it before the members numbered 1 to 12,
        /// which then follow in ascending order.
        /// </summary>
        [DataMember]
        public int PaymentPlanId { get; set; }

        [DataMember(Order = 1)]
        public int BenefitCategoryId { get; set; }

        [DataMember(Order = 2)]
        public string BenefitCategory { get; set; }

        [DataMember(Order = 3)]
        public string PaymentFrequency { get; set; }

        [DataMember(Order = 4)]
        public decimal AmountToBePaid { get; set; }

        /// <summary>
        /// Carried as a string rather than a DateTime, so its format is set by whatever code fills
        /// it.
        /// </summary>
        [DataMember(Order = 5)]
        public string NextPaymentDate { get; set; }

        [DataMember(Order = 6)]
        public string Payee { get; set; }

        [DataMember(Order = 7)]
        public decimal AmountSubmitted { get; set; }

        [DataMember(Order=8)]
        public decimal AmountPaidToDate { get; set; }

        [DataMember(Order = 9)]
        public string Status { get; set; }

        [DataMember(Order = 10)]
        public string HoldReason { get; set; }

        [DataMember(Order=11)]
        public decimal TotalClaimsAmount { get; set; }

        [DataMember(Order=12)]
        public bool IsPaymentPlanEnding { get; set; }
    }
}

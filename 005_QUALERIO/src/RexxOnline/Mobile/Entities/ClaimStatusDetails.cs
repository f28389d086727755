/*
 * Serializable status of a single claim, with its amounts, identifiers, status text and submission
 * date, plus arrays of its items and payments built from ClaimStatusItemDetails and
 * ClaimPaymentDetails.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimStatusDetails
    {
        [DataMember]
        public decimal AmountPaid { get; set; }

        [DataMember]
        public decimal AmountToBePaid { get; set; }

        [DataMember]
        public string BenefitName { get; set; }

        [DataMember]
        public long ClaimId { get; set; }

        /// <summary>
        /// Arrays rather than lists, so a claim sent without items or payments leaves these null or
        /// empty; check before iterating.
        /// </summary>
        [DataMember]
        public ClaimStatusItemDetails[] ClaimItems { get; set; }

        [DataMember]
        public ClaimPaymentDetails[] ClaimPayments { get; set; }

        [DataMember]
        public int PaymentInsId { get; set; }

        [DataMember]
        public string QueueId { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public System.DateTime SubmissionDate { get; set; }

        [DataMember]
        public decimal TotalClaimAmount { get; set; }

        [DataMember]
        public string VoucherId { get; set; }
    }
}

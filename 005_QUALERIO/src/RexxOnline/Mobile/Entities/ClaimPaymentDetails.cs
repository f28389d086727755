/*
 * One payment made against a claim, giving the benefit, the claim identifier, the paid amount and
 * the payment date; ClaimStatusDetails holds an array of these.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimPaymentDetails
    {
        [DataMember]
        public string BenefitName { get; set; }

        [DataMember]
        public long ClaimID { get; set; }

        [DataMember]
        public decimal PaidAmount { get; set; }

        [DataMember]
        public System.DateTime PaymentDate { get; set; }
    }
}

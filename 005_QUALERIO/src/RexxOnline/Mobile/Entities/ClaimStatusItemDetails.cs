/*
 * One line of a claim as listed in ClaimStatusDetails.ClaimItems, with its benefit, invoice amount
 * and the amount still to be paid, all serialized by the data contract.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimStatusItemDetails
    {
        [DataMember]
        public string BenefitName { get; set; }

        [DataMember]
        public long ClaimId { get; set; }

        [DataMember]
        public decimal InvoiceAmount { get; set; }

        [DataMember]
        public System.DateTime SubmissionDate { get; set; }

        [DataMember]
        public decimal ToBePaidAmount { get; set; }
    }
}

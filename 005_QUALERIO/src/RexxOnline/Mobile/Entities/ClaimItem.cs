/*
 * One line of a claim. It holds the amount, the bank or biller details used to pay it, invoice and
 * due dates, references, its own status, and the mappings that tie it to tagged spots in
 * substantiation documents.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimItem
    {
        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// decimal keeps cent amounts exact; for example, 0.10 + 0.20 sums to exactly 0.30, which
        /// binary floating point would not give.
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public string BSB { get; set; }

        [DataMember]
        public string AccountNumber { get; set; }

        [DataMember]
        public string BillerCode { get; set; }

        /// <summary>
        /// Nullable, so an item may have no due date; InvoiceDate works the same way.
        /// </summary>
        [DataMember]
        public DateTime? DueDateOfTaxInvoiceData { get; set; }

        [DataMember]
        public int ExternalSystemReferenceID { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public string ItemSpecificValues { get; set; }

        [DataMember]
        public string LodgementReference { get; set; }

        [DataMember]
        public int PaymentMethodId { get; set; }

        [DataMember]
        public string ReferenceNumber { get; set; }

        [DataMember]
        public int ReimbursementAccountID { get; set; }

        [DataMember]
        public ClaimItemStatus Status { get; set; }

        [DataMember]
        public ClaimItemSubstantiationMapping[] SubstantiationItems { get; set; }
    }
}

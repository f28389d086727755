namespace QUALERIO.RexxOnline.Mobile.Entities
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// The namespace is part of the wire contract. Sender and receiver must use the identical
    /// string, or the elements will not bind to these types.
    /// </summary>
    [DataContract(Namespace = "http://QUALERIO/RexxOnline/Entities/2014/04")]
    public class RentalPayment
    {
        /// <summary>
        /// Order fixes the element sequence as RentalAgreement, Payment, SubstantiationItems.
        /// IsRequired makes DataContractSerializer throw on deserialization when an element is
        /// absent.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        public RentalAgreement RentalAgreement { get; set; }

        [DataMember(Order = 1, IsRequired = true)]
        public PaymentItem Payment { get; set; }

        /// <summary>
        /// An empty list still writes its element, so the required check passes with zero documents
        /// attached.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        public List<SubstantiationItem> SubstantiationItems { get; set; }

        #region Extension Data
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion

    }

    /// <summary>
    /// Class for Payment used to submit new payment.
    /// </summary>
    [DataContract(Namespace = "http://QUALERIO/RexxOnline/Entities/2014/04")]
    public class PaymentItem : IExtensibleDataObject
    {
        /// <summary>
        /// This property does not accept negative values.
        /// </summary>
        [DataMember]
        public int EmployeeID { get; set; }

        /// <summary>
        /// benefit will no longer used
        /// </summary>
        [DataMember]
        public int BenefitCategoryID { get; set; }

        /// <summary>
        /// benefit will no longer used
        /// </summary>
        [DataMember]
        public DateTime DateRecieved { get; set; }

        /// <summary>
        /// benefit will no longer used
        /// </summary>
        [DataMember]
        public bool ISReimbursement { get; set; }

        /// <summary>
        /// Direct Credit Specific- This property does not accept negative values.
        /// </summary>
        [DataMember]
        public string LodgementReference { get; set; }

        /// <summary>
        /// Total payment in dollars.
        /// </summary>
        [DataMember]
        public decimal TotalPayments { get; set; }

        /// <summary>
        /// Direct Credit Specific- This property does not accept negative values.
        /// </summary>
        [DataMember]
        public string BankAccountNumber { get; set; }

        /// <summary>
        /// Direct Credit Specific - Bank State Branch code
        /// </summary>
        [DataMember]
        public string BankBSB { get; set; }

        /// <summary>
        /// Direct Credit Specific - Bank Account Name
        /// </summary>
        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// Direct Credit Specific - Bill code belongs to BPAY
        /// </summary>
        [DataMember]
        public string BillerCode { get; set; }

        /// <summary>
        /// Direct Credit Specific - Biller Name belongs to BPAY
        /// </summary>
        [DataMember]
        public string BillerName { get; set; }

        /// <summary>
        /// Direct Credit Specific - This property does accept values between 2 to 20 characters in length
        /// </summary>
        [DataMember]
        public string BillerReferenceNumber { get; set; }

        /// <summary>
        /// Direct Credit Specific - This property does accept values between 2 to 20 characters in length
        /// </summary>
        [DataMember]
        public string EmployerCode { get; set; }

        /// <summary>
        /// OUT Parameters -- QueueId with integer value 1 or 2
        /// </summary>
        [DataMember]
        public int QueueID { get; set; }

        [DataMember]
        public int PaymentTypeID { get; set; }

        /// <summary>
        /// This property accpets only if the value is greater than zero.
        /// </summary>
        [DataMember]
        public long? EmployeeAccountID { get; set; }

        /// <summary>
        /// Benefit List will no longer used.
        /// </summary>
        [DataMember]
        public List<PaymentDetail> PaymentDetail { get; set; }

        #region Extension Data
        /// <summary>
        /// Implementation of the IExtensionDataObject property
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion

    }

    /// <summary>
    /// No member sets Order, so DataContractSerializer writes them alphabetically:
    /// AccumulateDateEffectiveFrom, DateEffectiveFrom, DateEffectiveTo, PackageID. Adding an Order
    /// to any member moves it after all the unordered ones.
    /// </summary>
    [DataContract(Namespace = "http://QUALERIO/RexxOnline/Entities/2014/04")]
    public class PaymentDetail : IExtensibleDataObject
    {
        [DataMember]
        public long PackageID { get; set; }

        /// <summary>
        /// A DateTime that is never assigned is still serialized, as DateTime.MinValue, because it
        /// cannot be null.
        /// </summary>
        [DataMember]
        public DateTime AccumulateDateEffectiveFrom { get; set; }

        [DataMember]
        public DateTime DateEffectiveFrom { get; set; }

        /// <summary>
        /// Being nullable, this is the only date here that can go out with no value at all.
        /// </summary>
        [DataMember]
        public DateTime? DateEffectiveTo { get; set; }

        /// <summary>
        /// Implementation of the IExtensionDataObject property
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Class for the Substantiation used for submission of a new payment.
    /// </summary>
    [DataContract(Namespace = "http://QUALERIO/RexxOnline/Entities/2014/04")]
    public class SubstantiationItem : IExtensibleDataObject
    {
        /// <summary>
        /// Filename must include the file extensions. Max of 100 characters.
        /// </summary>
        [DataMember(Order = 0, IsRequired = true)]
        public string FileName { get; set; }

        /// <summary>
        /// Base64 encoded string of file contents
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public string FileData { get; set; }

        #region Extension Data
        /// <summary>
        /// Implementation of the IExtensionDataObject property
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}

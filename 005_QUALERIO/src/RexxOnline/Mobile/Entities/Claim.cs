/*
 * A serializable benefit claim. It records the employee and employer, the benefit group and item
 * claimed, the line items with their payment details, the attached substantiation documents, and
 * the claim's source, status, system and submission date.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class Claim
    {
        [DataMember]
        public int BenefitGroupID { get; set; }

        [DataMember]
        public string BenefitGroupName { get; set; }

        [DataMember]
        public int BenefitGroupItemID { get; set; }

        [DataMember]
        public string BenefitGroupItemName { get; set; }

        [DataMember]
        public ClaimItem[] ClaimItems { get; set; }

        [DataMember]
        public int ClaimID { get; set; }

        /// <summary>
        /// Not nullable, so an unset value holds DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime DateSubmitted { get; set; }

        [DataMember]
        public ClaimDeclaration Declaration { get; set; }

        [DataMember]
        public int EmployeeID { get; set; }

        [DataMember]
        public string EmployerCode { get; set; }

        [DataMember]
        public int EmployerID { get; set; }

        [DataMember]
        public bool IsFormUpload { get; set; }

        /// <summary>
        /// Holds several benefit ids, unlike the single BenefitGroupID and BenefitGroupItemID
        /// above.
        /// </summary>
        [DataMember]
        public int[] MasterBenefitIds { get; set; }

        /// <summary>
        /// Nullable, so a claim can carry no receipt id at all, which is distinct from an id of
        /// zero.
        /// </summary>
        [DataMember]
        public int? ReceiptID { get; set; }

        [DataMember]
        public ClaimSource Source { get; set; }

        [DataMember]
        public ClaimStatus Status { get; set; }

        [DataMember]
        public ClaimSubstantiationItem[] Substantiation { get; set; }

        [DataMember]
        public SystemType SystemID { get; set; }
    }
}

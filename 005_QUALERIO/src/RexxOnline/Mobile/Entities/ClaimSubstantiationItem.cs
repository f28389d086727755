/*
 * A document attached to a claim as evidence. It holds the raw file bytes, file name, byte and
 * page counts, type and status, an upload id and a reference id in an external system.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimSubstantiationItem
    {
        [DataMember]
        public int ExternalSystemReferenceID { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public bool ImageExtracted { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        [DataMember]
        public SubstantiationStatus Status { get; set; }

        [DataMember]
        public byte[] Substantiation { get; set; }

        /// <summary>
        /// A separate member; nothing here derives it from the length of the Substantiation array.
        /// </summary>
        [DataMember]
        public int SubstantiationByteCount { get; set; }

        [DataMember]
        public SubstantiationType SubstantiationType { get; set; }

        [DataMember]
        public Guid UploadID { get; set; }
    }
}

/*
 * Serializable pair of a claim id and that claim's status, as a progress check returns it.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimProgressResult
    {
        [DataMember]
        public int ClaimID { get; set; }

        [DataMember]
        public ClaimStatus Status { get; set; }
    }
}

/*
 * Result of submitting a claim: the claim as returned, whether submission happened, and whether
 * the service was online, with a message for the offline case.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimHeaderSubmitResult
    {
        [DataMember]
        public Claim Claim { get; set; }

        [DataMember]
        public bool ClaimSubmitted { get; set; }

        [DataMember]
        public string ServiceOfflineMessage { get; set; }

        [DataMember]
        public bool ServiceOnline { get; set; }
    }
}

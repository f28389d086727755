/*
 * Serializable holder for the declaration text attached to a Claim.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ClaimDeclaration
    {
        [DataMember]
        public string Declaration { get; set; }
    }
}

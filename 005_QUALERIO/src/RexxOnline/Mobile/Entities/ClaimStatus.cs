using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ClaimStatus", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public enum ClaimStatus
    {
        [EnumMember]
        NotSet,
        [EnumMember]
        Submitted,
        [EnumMember]
        Processing,
        [EnumMember]
        Processed,
        [EnumMember]
        Failed,
        [EnumMember]
        Pending
    }
}

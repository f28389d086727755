using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="SubstantiationStatus", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public enum SubstantiationStatus
    {
        [EnumMember]
        NotSet,
        [EnumMember]
        Pending,
        [EnumMember]
        Complete,
        [EnumMember]
        Failed,
        [EnumMember]
        Error
    }
}

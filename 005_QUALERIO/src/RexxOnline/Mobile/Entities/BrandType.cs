using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="BrandType", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public enum BrandType
    {
        [EnumMember]
        NotSet,
        [EnumMember]
        ZalroDor,
        [EnumMember]
        Evrarex,
        [EnumMember]
        QUALERIO
    }
}

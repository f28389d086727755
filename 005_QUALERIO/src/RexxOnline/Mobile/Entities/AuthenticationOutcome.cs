using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AuthenticationOutcome", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public enum AuthenticationOutcome
    {
        [EnumMember]
        NotSet,
        [EnumMember]
        OK,
        [EnumMember]
        NoAccount,
        [EnumMember]
        InvalidCredentials,
        [EnumMember]
        Suspended,
        [EnumMember]
        Disabled,
        [EnumMember]
        NotAuthorised,
        [EnumMember]
        IncorrectBrand,
        [EnumMember]
        NotRegisteredApp
    }
}

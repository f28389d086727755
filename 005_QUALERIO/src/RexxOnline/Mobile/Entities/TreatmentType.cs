using System.CodeDom.Compiler;
using System.Runtime.Serialization;

namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TreatmentType", Namespace="http://schemas.datacontract.org/2004/07/QUALERIO.RexxOnline.Mobile.Entities")]
    public enum TreatmentType
    {
        [EnumMember]
        NotSet,
        [EnumMember]
        Full_FBT = 163,
        [EnumMember]
        Charity = 164,
        [EnumMember]
        Rebatable = 165,
        [EnumMember]
        Public_Benevolent_Institution = 166,
        [EnumMember]
        VMS_Exempt = -10
    }
}

/*
 * Carries the outcome of an authentication call together with the signed-in account and the
 * employee record, as one serializable data contract.
 */
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class AuthenticateResult
    {
        [DataMember]
        public AuthenticatedAccount AuthAccount { get; set; }

        [DataMember]
        public Employee Employee { get; set; }

        [DataMember]
        public AuthenticationOutcome Result { get; set; }
    }
}

/*
 * Result of a token request: the encrypted token string, a message and a boolean status;
 * AuthenticatedAccount holds two of these.
 */
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class TokenResult
    {
        [DataMember]
        public string EncryptedToken { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public bool Status { get; set; }
    }
}

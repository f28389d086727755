/*
 * Reply to a submitted request, carrying a message, a request ID and a SubmitResult value that
 * gives the outcome.
 */
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class RequestSubmitResult
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int RequestID { get; set; }

        [DataMember]
        public SubmitResult Result { get; set; }
    }
}

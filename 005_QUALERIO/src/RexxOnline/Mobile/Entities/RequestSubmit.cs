/*
 * Payload for submitting a request: the source system of the package, a reason and free-text user
 * comments, all serialized as data members.
 */
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class RequestSubmit
    {
        [DataMember]
        public SystemType PackageSource { get; set; }

        [DataMember]
        public string Reason { get; set; }

        [DataMember]
        public string UserComments { get; set; }
    }
}

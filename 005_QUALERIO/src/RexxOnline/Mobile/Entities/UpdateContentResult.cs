/*
 * A batch of content items with the timestamp that goes with them, as a content update returns
 * them.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class UpdateContentResult
    {
        [DataMember]
        public ContentItem[] Content { get; set; }

        [DataMember]
        public DateTime TimeStamp { get; set; }
    }
}

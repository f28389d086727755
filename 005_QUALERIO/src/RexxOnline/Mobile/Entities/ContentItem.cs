/*
 * Serializable text entry found by its Section and Key, with its content in Value.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class ContentItem
    {
        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Section { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}

/*
 * Describes the device the app runs on: its id, model, name, operating system and device type, in
 * serializable form.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class DeviceContext
    {
        [DataMember]
        public string DeviceID { get; set; }

        [DataMember]
        public string DeviceModel { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string DeviceOS { get; set; }

        [DataMember]
        public DeviceType DeviceType { get; set; }
    }
}

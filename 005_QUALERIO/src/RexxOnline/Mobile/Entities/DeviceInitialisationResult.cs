/*
 * Carries the account-device id returned when a device is initialised.
 */
using System;
using System.Runtime.Serialization;
namespace QUALERIO.RexxOnline.Mobile.Entities
{
    [DataContract]
    public partial class DeviceInitialisationResult
    {
        [DataMember]
        public int AccountDeviceID { get; set; }
    }
}

// ApplicationService of the stand-in back end (SOAP, and REST under ApplicationService.svc/REST/Application/): start-up operations.
using System;
using System.Linq;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace Backend
{
    public class ApplicationService
    {
        readonly DataStore store;
        readonly Func<string> baseAddress;

        public ApplicationService(DataStore store, Func<string> baseAddress)
        {
            this.store = store;
            this.baseAddress = baseAddress;
        }

        /// <summary>A known device keeps its id (its version and context are updated); any other gets a new id.</summary>
        public DeviceInitialisationResult InitialiseDevice(int accountDeviceID, string appVersionNo, BrandType brandID, DeviceContext deviceContext)
        {
            var device = store.FindDevice(accountDeviceID);
            if (device == null)
            {
                device = new Device { AccountDeviceID = store.NewId() };
                store.State.Devices.Add(device);
            }
            device.AppVersionNo = appVersionNo;
            device.BrandID = brandID;
            device.Context = deviceContext ?? device.Context;
            return new DeviceInitialisationResult { AccountDeviceID = device.AccountDeviceID };
        }

        /// <summary>
        /// All CMS text when the app's copy is older than the content, none when it is current. An address in the content
        /// that starts with "/" is a page of this back end (its own address goes before it).
        /// </summary>
        public UpdateContentResult UpdateContent(DeviceContext deviceContext, BrandType brandID, DateTime currentTimeStamp)
        {
            var items = currentTimeStamp >= store.State.ContentTimeStamp
                ? new ContentItem[0]
                : store.State.Content.SelectMany(s => s.Value.Select(k => new ContentItem { Section = s.Key, Key = k.Key, Value = k.Value.StartsWith('/') ? baseAddress() + k.Value : k.Value })).ToArray();
            return new UpdateContentResult { TimeStamp = store.State.ContentTimeStamp, Content = items };
        }
    }

    public partial class RequestService
    {
        readonly DataStore store;

        public RequestService(DataStore store) => this.store = store;
    }

    public partial class HelpersService
    {
        readonly DataStore store;

        public HelpersService(DataStore store) => this.store = store;
    }
}

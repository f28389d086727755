using System.Threading.Tasks;
using Plugin.Fingerprint;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.ViewModels.UserMessages;
using QUALERIO.RexxOnline.Mobile.Services;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The initialise page's view model: the start's own flow (StartupUserMessageViewModel: content update, startup
    /// message, retry, then App.LoadStartPage), which first registers the device with the back end (InitialiseDevice)
    /// and asks whether it can scan a fingerprint.
    /// </summary>
    public class InitialiseViewModel : StartupUserMessageViewModel
    {
        protected override async Task InitialiseDevice()
        {
            var app = App;
            var service = ApiConfig.CreateChannel<ApplicationService>("ApplicationService");
            var result = await Task.Factory.FromAsync(
                (callback, state) => service.BeginInitialiseDevice(app.User.AccountDeviceID, app.AppVersion, app.BrandType, app.DeviceContext, callback, state),
                service.EndInitialiseDevice, null);
            app.User.AccountDeviceID = result.AccountDeviceID;
            App.DeviceSupportsBiometrics = await CrossFingerprint.Current.IsAvailableAsync();
        }
    }
}

using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Plugin.Fingerprint;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Services;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The first page's view model: registers the device with the back end (InitialiseDevice), brings the CMS content
    /// up to date, then hands over to App.LoadStartPage. Without a network, or when the back end can't be reached, it
    /// shows the error and a retry.
    /// </summary>
    public class InitialiseViewModel : BaseViewModel
    {
        const string NoNetwork = "No network connection";

        ICommand _retryCommand;

        public ICommand RetryCommand => _retryCommand ?? (_retryCommand = new Command(Initialise));

        public override void Init()
        {
            base.Init();
            Initialise();
        }

        void Initialise()
        {
            // The error is cleared first, so a retry shows the loading animation again.
            HasError = false;
            AnimationFile = "glow_loading.json";

            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                ShowError(NoNetwork, "error.json");
                return;
            }

            IsBusy = true;
            StatusMessage = "Initialising ...";
            InitialiseDeviceAndContent().RunForget();
        }

        async Task InitialiseDeviceAndContent()
        {
            try
            {
                var app = App;
                var service = ApiConfig.CreateChannel<ApplicationService>("ApplicationService");
                var result = await Task.Factory.FromAsync(
                    (callback, state) => service.BeginInitialiseDevice(app.User.AccountDeviceID, app.AppVersion, app.BrandType, app.DeviceContext, callback, state),
                    service.EndInitialiseDevice, null);
                app.User.AccountDeviceID = result.AccountDeviceID;

                await CMS.UpdateCMSContentsSynchronously();
                App.DeviceSupportsBiometrics = await CrossFingerprint.Current.IsAvailableAsync();

                MainThread.BeginInvokeOnMainThread(() =>
                {
                    SetNotBusy();
                    app.LoadStartPage();
                });
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug);
                MainThread.BeginInvokeOnMainThread(() => ShowError(NoNetwork, "error.json"));
            }
        }
    }
}

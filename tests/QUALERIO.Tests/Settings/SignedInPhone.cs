using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using AndroidHost;
using QUALERIO.Mobile;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Tests.Backend;
using Xamarin.Forms;

namespace QUALERIO.Tests.Settings
{
    /// <summary>
    /// The app started from its launcher activity and signed in as its legacy login does (AuthenticateUser through the
    /// app's SecurityServiceClient, then the session, the saved account and the home page), with a page of the home's
    /// menu shown as MainPage.ShowPage shows it.
    /// </summary>
    public sealed class SignedInPhone : IDisposable
    {
        public static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-settings-" + Guid.NewGuid().ToString("N"));

        public AndroidDevice Device { get; }

        public App App => (App)Device.Application;

        public SignedInPhone(BackendFixture backend, string userId, string password, Func<Page> menuPage)
        {
            Device = AndroidDevice.Start(_data, new Dictionary<string, string>
            {
                ["QUALERIOWebServiceUri"] = backend.Host.BaseAddress + "/MFEvrarex/{0}.svc/{1}",
                ["WPSEndpoint"] = backend.Host.BaseAddress + "/wps_test"
            });
            Device.Launch(AndroidDevice.FindLauncherActivity(Assembly.Load("QUALERIO.Mobile.Droid")));
            if (!Device.WaitUntil(s => s.Contains("Welcome back"), Wait))
                throw new InvalidOperationException(Device.Render());

            var result = AuthenticateUser(userId, password).GetAwaiter().GetResult();
            Device.OnMain(() =>
            {
                App.User.Set(result.AuthAccount, result.Employee, password);
                App.User.AccountNickname = "Jane's account";
                SecureSettings.UserId = userId;
                SecureSettings.IsAuthenticated = true;
                App.SavedUsers[userId] = App.User;
                App.UserSelected = userId;
                var home = (MainPage)App.Page.GetPage(AppPage.HOME_PAGE);
                home.ShowPage(menuPage());
                App.ReplaceMainPage(home);
            });
            Device.WaitForIdle();
        }

        Task<AuthenticateResult> AuthenticateUser(string userId, string password)
        {
            var client = new SecurityServiceClient(ApiConfig.Binding("SecurityService"), ApiConfig.Endpoint("SecurityService"));
            var done = new TaskCompletionSource<AuthenticateResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            client.AuthenticateUserCompleted += (s, e) =>
            {
                if (e.Error != null) done.SetException(e.Error); else done.SetResult(e.Result);
            };
            client.AuthenticateUserAsync(Device.OnMain(() => App.DeviceContext), BrandType.Evrarex, Device.OnMain(() => App.User.AccountDeviceID), userId, password, true);
            return done.Task;
        }

        public string Screen() => Device.Render();

        public void Dispose()
        {
            Device.Dispose();
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using Android.OS;
using AndroidHost;
using QUALERIO.Tests.Backend;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace QUALERIO.Tests.Start
{
    // 004's MainActivity does not build yet, so the app is started here as its OnCreate does the Forms part of it:
    // Forms.Init, new App(), LoadApplication.
    public class StartTests : IClassFixture<BackendFixture>, IDisposable
    {
        public class StartActivity : FormsAppCompatActivity
        {
            protected override void OnCreate(Bundle bundle)
            {
                base.OnCreate(bundle);
                Forms.Init(this, bundle);
                LoadApplication(new QUALERIO.Mobile.App());
            }
        }

        static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        readonly BackendFixture _backend;
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-start-" + Guid.NewGuid().ToString("N"));

        public StartTests(BackendFixture backend) => _backend = backend;

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        Dictionary<string, string> BackendAddress() => new Dictionary<string, string>
        {
            ["QUALERIOWebServiceUri"] = _backend.Host.BaseAddress + "/MFEvrarex/{0}.svc/{1}"
        };

        [Fact]
        public void ANewInstallStartsAtTheInitialisePageAndReachesTheLoginPageWithTheBackEndsText()
        {
            using (var device = AndroidDevice.Start(_data, BackendAddress()))
            {
                device.Launch(typeof(StartActivity));

                // The login page's texts are the back end's CMS content, so they show only once UpdateContent came back.
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back") && s.Contains("User ID or email"), Wait), device.Render());
                Assert.Equal(QUALERIO.Mobile.AppPage.START, ((QUALERIO.Mobile.App)device.Application).Page.CurrentPage);
                Assert.True(((QUALERIO.Mobile.App)device.Application).User.AccountDeviceID > 0);
            }
        }

        [Fact]
        public void ASecondLaunchRestoresTheSavedStateAndKeepsTheDevicesId()
        {
            int deviceId;
            using (var device = AndroidDevice.Start(_data, BackendAddress()))
            {
                device.Launch(typeof(StartActivity));
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
                deviceId = ((QUALERIO.Mobile.App)device.Application).User.AccountDeviceID;
            }

            var devices = _backend.Host.Store.State.Devices.Count;
            using (var device = AndroidDevice.Start(_data, BackendAddress()))
            {
                device.Launch(typeof(StartActivity));
                var app = (QUALERIO.Mobile.App)device.Application;
                // Restored from Application.Properties before the initialise page asks the back end again.
                Assert.Equal(deviceId, app.User.AccountDeviceID);
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
                Assert.Equal(deviceId, app.User.AccountDeviceID);
                Assert.Equal(devices, _backend.Host.Store.State.Devices.Count);
            }
        }

        [Fact]
        public void AVersionBelowTheContentsMinimumGoesToTheUpgradePage()
        {
            var upgrade = _backend.Host.Store.State.Content["AppUpgrade"];
            var minimum = upgrade["Version"];
            upgrade["Version"] = "99.0.0";
            try
            {
                using (var device = AndroidDevice.Start(_data, BackendAddress()))
                {
                    device.Launch(typeof(StartActivity));
                    Assert.True(device.WaitUntil(s => s.Contains("Update available") && s.Contains("[Update now]"), Wait), device.Render());
                    Assert.Equal(QUALERIO.Mobile.AppPage.UPGRADE, ((QUALERIO.Mobile.App)device.Application).Page.CurrentPage);
                }
            }
            finally
            {
                upgrade["Version"] = minimum;
            }
        }

        [Fact]
        public void WithoutANetworkTheInitialisePageShowsTheOfflineMessageAndRetryTriesAgain()
        {
            using (var device = AndroidDevice.Start(_data, BackendAddress(), offline: true))
            {
                device.Launch(typeof(StartActivity));
                var screen = device.Render();
                Assert.Contains("No network connection", screen);
                Assert.Contains("[Try again]", screen);

                device.Tap("Try again");
                Assert.Contains("No network connection", device.Render());

                Connectivity.SetNetworkAccess(NetworkAccess.Internet);
                device.Tap("Try again");
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
            }
        }

        [Fact]
        public void WhenTheBackEndCantBeReachedTheOfflineMessageShowsAndRetryTriesAgain()
        {
            var unreachable = new Dictionary<string, string> { ["QUALERIOWebServiceUri"] = "http://127.0.0.1:9/MFEvrarex/{0}.svc/{1}" };
            using (var device = AndroidDevice.Start(_data, unreachable))
            {
                device.Launch(typeof(StartActivity));
                Assert.True(device.WaitUntil(s => s.Contains("No network connection") && s.Contains("[Try again]"), Wait), device.Render());

                Preferences.Set("QUALERIOWebServiceUri", BackendAddress()["QUALERIOWebServiceUri"]);
                device.Tap("Try again");
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
            }
        }
    }
}

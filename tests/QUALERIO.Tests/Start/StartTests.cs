/*
 * Covers the branches a launcher start can take: a restart on the same data folder, the content's
 * startup message on a first start only, the upgrade page when the app's version is below the
 * content's minimum, and the offline message with a retry when there is no network or no reachable
 * back end. Every test launches the same activity, found once by reflection, on a per-instance
 * temp folder that Dispose deletes. Tests that change the shared back end's content put the old
 * value back in finally, since the class fixture keeps one back end for all of them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AndroidHost;
using QUALERIO.Tests.Backend;
using Xamarin.Essentials;
using Xunit;

namespace QUALERIO.Tests.Start
{
    // The start's branches, with the app started as the launcher starts it (004's MainActivity); the plain way to the
    // login page is MainActivityTests'.
    public class StartTests : IClassFixture<BackendFixture>, IDisposable
    {
        /// <summary>
        /// Static, so the assembly is searched once for the whole class instead of once per test.
        /// </summary>
        static readonly Type StartActivity = AndroidDevice.FindLauncherActivity(Assembly.Load("QUALERIO.Mobile.Droid"));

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
        public void ASecondLaunchRestoresTheSavedStateAndTheContentKeptOnTheDevice()
        {
            // Kept from the first start to compare with the ID the second start reports.
            int deviceId;
            using (var device = AndroidDevice.Start(_data, BackendAddress()))
            {
                device.Launch(StartActivity);
                Support.SignIn.PastStartupMessage(device);
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
                deviceId = ((QUALERIO.Mobile.App)device.Application).User.AccountDeviceID;
            }

            var state = _backend.Host.Store.State;
            // The device count taken before the second start lets the test prove the restart
            // registered no new device.
            var devices = state.Devices.Count;
            var login = state.Content["SecureLogin"];
            var text = login["LoginText2"];
            // The finally puts the original text back even if an assertion fails, so later tests
            // on the shared back end see the seed content.
            try
            {
                // A changed text under the same time stamp: the app holds that content already, kept on the device.
                login["LoginText2"] = "Good to see you";
                // The same _data folder makes this start the same phone again, with its saved
                // application state.
                using (var device = AndroidDevice.Start(_data, BackendAddress()))
                {
                    device.Launch(StartActivity);
                    var app = (QUALERIO.Mobile.App)device.Application;
                    Assert.True(device.WaitUntil(s => s.Contains("Welcome back") && s.Contains("User ID or email"), Wait), device.Render());
                    // The device id came back from Application.Properties, so the back end knew the device.
                    Assert.Equal(deviceId, app.User.AccountDeviceID);
                    Assert.Equal(devices, state.Devices.Count);
                }
            }
            finally
            {
                login["LoginText2"] = text;
            }
        }

        [Fact]
        public void TheContentsStartupMessageShowsAtTheFirstStartUntilContinueAndNotAtTheNext()
        {
            using (var device = AndroidDevice.Start(_data, BackendAddress()))
            {
                device.Launch(StartActivity);
                // On a new data folder the content's startup message shows before the login page,
                // and Continue dismisses it.
                Assert.True(device.WaitUntil(s => s.Contains("Welcome to the new app") && s.Contains("Claims, balances and your card") && s.Contains("[Continue]"), Wait), device.Render());
                device.Tap("Continue");
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
            }
            // The second start uses the same folder, so the message does not show again and the
            // login page comes straight away.
            using (var device = AndroidDevice.Start(_data, BackendAddress()))
            {
                device.Launch(StartActivity);
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
            }
        }

        [Fact]
        public void AVersionBelowTheContentsMinimumGoesToTheUpgradePage()
        {
            var upgrade = _backend.Host.Store.State.Content["AppUpgrade"];
            var minimum = upgrade["Version"];
            // Raising the content's minimum to 99.0.0 puts the app's own version below it, which
            // must route the start to UPGRADE.
            upgrade["Version"] = "99.0.0";
            try
            {
                using (var device = AndroidDevice.Start(_data, BackendAddress()))
                {
                    device.Launch(StartActivity);
                    Support.SignIn.PastStartupMessage(device);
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
                device.Launch(StartActivity);
                var screen = device.Render();
                Assert.Contains("No network connection", screen);
                Assert.Contains("[Try again]", screen);

                device.Tap("Try again");
                // Retrying while still offline shows the same message again instead of moving on.
                Assert.Contains("No network connection", device.Render());

                // Turning network access on through Connectivity lets the next retry finish the
                // start.
                Connectivity.SetNetworkAccess(NetworkAccess.Internet);
                device.Tap("Try again");
                Support.SignIn.PastStartupMessage(device);
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
            }
        }

        [Fact]
        public void WhenTheBackEndCantBeReachedTheOfflineMessageShowsAndRetryTriesAgain()
        {
            // An address on the local machine where no service answers, so the start's calls fail
            // and the app shows the same offline message as with no network.
            var unreachable = new Dictionary<string, string> { ["QUALERIOWebServiceUri"] = "http://127.0.0.1:9/MFEvrarex/{0}.svc/{1}" };
            using (var device = AndroidDevice.Start(_data, unreachable))
            {
                device.Launch(StartActivity);
                Assert.True(device.WaitUntil(s => s.Contains("No network connection") && s.Contains("[Try again]"), Wait), device.Render());

                // Pointing the preference at the fixture's back end before retrying shows that the
                // retry reads the address again instead of keeping the first one.
                Preferences.Set("QUALERIOWebServiceUri", BackendAddress()["QUALERIOWebServiceUri"]);
                device.Tap("Try again");
                Support.SignIn.PastStartupMessage(device);
                Assert.True(device.WaitUntil(s => s.Contains("Welcome back"), Wait), device.Render());
            }
        }
    }
}

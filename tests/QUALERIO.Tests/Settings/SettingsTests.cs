/*
 * Shows the settings page on a signed-in app through SignedInPhone. It signs the user in, saves
 * them as the selected saved account with a set nickname, and shows the page made by the given
 * factory. Tests tap rendered labels and then check the screen as well as the app's state:
 * SavedUsers, App.UserSelected and the static SecureSettings. One BackendFixture serves the whole
 * class.
 */
using QUALERIO.Mobile;
using QUALERIO.Mobile.ContentPages.Settings;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.Settings
{
    // The settings that the home's menu opens (SettingsPage with SettingsViewModel), for a user signed in on the phone.
    public class SettingsTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public SettingsTests(BackendFixture backend) => _backend = backend;

        /// <summary>
        /// The page factory runs inside SignedInPhone on the main thread, only after the session
        /// and saved account have been set up.
        /// </summary>
        SignedInPhone SignIn() => new SignedInPhone(_backend, "jcitizen", "Secret#2024", () => new SettingsPage());

        [Fact]
        public void TheSettingsShowTheirSectionsAndTheSavedAccountsNicknameChanges()
        {
            using (var phone = SignIn())
            {
                var screen = phone.Screen();
                // Labels in square brackets are rendered as tappable items.
                foreach (var option in new[] { "[Change PIN]", "[Account nickname]", "[Legal and disclosures]", "[Privacy]", "[Disclaimer]", "[App info]", "[Log out]", "[Unregister this device]" })
                    Assert.Contains(option, screen);

                phone.Device.Tap("Account nickname");
                // The edit page is checked straight after the tap, without a wait.
                Assert.Contains("== Edit account ==", phone.Screen());
                phone.Device.Type("Account nickname", "Everyday");
                phone.Device.Tap("Save");

                // A successful save returns to the settings list and writes the nickname into the
                // saved account's entry.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("[Change PIN]"), SignedInPhone.Wait), phone.Screen());
                Assert.Equal("Everyday", phone.App.SavedUsers["jcitizen"].AccountNickname);
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void ABlankNicknameIsRefusedWithTheChecksMessage()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("Account nickname");
                // A single space counts as blank. The page stays open, and the saved nickname
                // keeps the value SignedInPhone set.
                phone.Device.Type("Account nickname", " ");
                phone.Device.Tap("Save");

                var screen = phone.Screen();
                Assert.Contains("== Edit account ==", screen);
                Assert.Contains("Account nickname cannot be blank", screen);
                Assert.Equal("Jane's account", phone.App.SavedUsers["jcitizen"].AccountNickname);
            }
        }

        [Fact]
        public void TheLegalPagesShowTheirContentAndAppInfoTheAppsDetails()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("Privacy");
                Assert.Contains("handle it under our privacy policy", phone.Screen());
                phone.Device.Back();
                phone.Device.Tap("Disclaimer");
                Assert.Contains("general in nature", phone.Screen());
                phone.Device.Back();

                phone.Device.Tap("App info");
                var screen = phone.Screen();
                Assert.Contains("== App info ==", screen);
                Assert.Contains("App version", screen);
                // Each row renders as "label | value"; the Id row shows the device id from the
                // account's device context.
                Assert.Contains("Service version | MFEvrarex", screen);
                Assert.Contains("Id | " + phone.App.User.Account.DeviceContext.DeviceID, screen);
            }
        }

        [Fact]
        public void BiometricsTurnOffAtOnceAndTurningThemOnAsksForThePin()
        {
            // The factory sets both static flags before building the page, so the page opens with
            // the biometrics switch on.
            var phone = new SignedInPhone(_backend, "jcitizen", "Secret#2024", () =>
            {
                App.DeviceSupportsBiometrics = true;
                SecureSettings.BiometricsEnrolled = true;
                return new SettingsPage();
            });
            using (phone)
            {
                Assert.Contains("switch on", phone.Screen());

                // The switch shows the setting; the area laid over it takes the tap.
                phone.Device.Tap(phone.Device.Find("switch on").Number + 1);
                // Turning biometrics off takes effect immediately, with no PIN asked for.
                Assert.False(SecureSettings.BiometricsEnrolled);
                Assert.Contains("switch off", phone.Screen());

                // Turning them back on does not change the setting. It moves the app to the PIN
                // login page on the ToggleBiometrics journey.
                phone.Device.Tap(phone.Device.Find("switch off").Number + 1);
                Assert.Equal(AppPage.PIN_LOGIN, phone.App.Page.CurrentPage);
                Assert.Equal(AuthenticationJourney.ToggleBiometrics, phone.App.Page.CurrentJourney);
            }
        }

        [Fact]
        public void LogOutEndsTheSessionAndReturnsToTheLoginPage()
        {
            using (var phone = SignIn())
            {
                // Logging out clears the session flag and the account but keeps the saved account
                // for the next sign-in.
                phone.Device.Tap("Log out");

                Assert.True(phone.Device.WaitUntil(s => s.Contains("Welcome back"), SignedInPhone.Wait), phone.Screen());
                Assert.False(SecureSettings.IsAuthenticated);
                Assert.Null(phone.App.User.Account);
                Assert.True(phone.App.SavedUsers.ContainsKey("jcitizen"));
            }
        }

        [Fact]
        public void UnregisterForgetsTheAccountOnThisDevice()
        {
            using (var phone = SignIn())
            {
                // Unregistering removes the saved account, the selected user and the stored user
                // id.
                phone.Device.Tap("Unregister this device");

                Assert.True(phone.Device.WaitUntil(s => s.Contains("Welcome back"), SignedInPhone.Wait), phone.Screen());
                Assert.False(phone.App.SavedUsers.ContainsKey("jcitizen"));
                Assert.Null(App.UserSelected);
                Assert.True(string.IsNullOrEmpty(SecureSettings.UserId));
            }
        }
    }
}

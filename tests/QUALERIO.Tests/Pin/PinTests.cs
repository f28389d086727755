/*
 * Tests PIN set-up, PIN sign-in, suspension, change, reset, fingerprint sign-in and the auth error
 * page through the Android launcher activity. Each test instance creates its own back-end fixture
 * and data folder. Launch stands for a new process: it clears the in-memory authenticated flag and
 * starts a device on the same folder, so settings saved by one phone are seen by the next. Most
 * tests reach PIN set-up by authenticating through the app's user service on the main thread and
 * replacing the main page, then drive it with SetPin, EnterPin and AtHome. Dispose restores the
 * static fingerprint settings and removes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using AndroidHost;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using QUALERIO.Mobile;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Tests.Backend;
using Xamarin.Forms;
using Xunit;

namespace QUALERIO.Tests.Pin
{
    // The PIN, biometrics and auth-error jobs, through the launcher activity against the stand-in back end. The sign-in
    // before PIN set-up (the sign-in issue's pages) is done here with the app's own calls: a user ID account with the back
    // end's AuthenticateUser, a B2C account with the token of the sign-in service and AuthenticateWithAzure; then App.SignIn
    // and PIN set-up, as the sign-in's view models do.
    // The fingerprint stand-in's settings are the phone's, shared by every test: no other test runs beside these.
    [CollectionDefinition(nameof(PinTests), DisableParallelization = true)]
    public class PinTestsCollection
    {
    }

    /// <summary>
    /// Joins the collection above, so these tests run one at a time and none shares the static
    /// fingerprint or secure settings with another.
    /// </summary>
    [Collection(nameof(PinTests))]
    public class PinTests : IDisposable
    {
        /// <summary>
        /// The most time any wait for screen state may take before the test fails.
        /// </summary>
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        /// <summary>
        /// Created per test instance and stopped in Dispose.
        /// </summary>
        readonly BackendFixture _backend = new BackendFixture();
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-pin-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // CrossFingerprint's settings are static: resetting them to no sensor and a succeeding
            // scan keeps one fingerprint test from changing the tests after it.
            CrossFingerprint.IsAvailable = false;
            CrossFingerprint.ScanResult = FingerprintAuthenticationResultStatus.Succeeded;
            _backend.Dispose();
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        /// <summary>
        /// Looked up in the store on each access, so assertions see the user's current PIN and
        /// state.
        /// </summary>
        global::Backend.User Jane => _backend.Host.Store.FindUser("jcitizen");

        global::Backend.User Sam => _backend.Host.Store.FindUser("staylor");

        AndroidDevice Launch()
        {
            // The service address template points at the fixture's host; its two placeholders are
            // left for the app to fill.
            var preferences = new Dictionary<string, string> { ["QUALERIOWebServiceUri"] = _backend.Host.BaseAddress + "/MFEvrarex/{0}.svc/{1}" };
            // A start is a new process on a phone: the in-memory session of the last one is gone.
            SecureSettings.IsAuthenticated = false;
            // Started on the test's data folder, so a PIN or enrolment saved by an earlier phone
            // carries over to this start.
            var phone = AndroidDevice.Start(_data, preferences);
            phone.Launch(AndroidDevice.FindLauncherActivity(Assembly.Load("QUALERIO.Mobile.Droid")));
            // Returns the phone past the startup message.
            Support.SignIn.PastStartupMessage(phone);
            return phone;
        }

        /// <summary>
        /// The running application cast to the app's own type, to reach its user, pages and SignIn.
        /// </summary>
        static App AppOf(AndroidDevice phone) => (App)phone.Application;

        /// <summary>A new install: the user ID on the login page, the password with the back end, then PIN setup.</summary>
        async Task<AndroidDevice> SignInToNewPin(AuthenticationJourney journey = AuthenticationJourney.Register)
        {
            var phone = Launch();
            // The login page's heading must show before the user ID is typed.
            Assert.True(phone.WaitUntil(s => s.Contains("Welcome back"), Wait), phone.Render());
            phone.Type("(User ID or email)", "jcitizen");
            phone.Tap("Next");
            // The password is not typed on screen: SignInWithPassword authenticates through the
            // user service instead.
            await SignInWithPassword(phone, journey);
            return phone;
        }

        async Task SignInWithPassword(AndroidDevice phone, AuthenticationJourney journey)
        {
            var app = AppOf(phone);
            // Runs on the main thread through OnMain; the result must be OK before PIN set-up.
            var result = await phone.OnMain(() => QUALERIO.Mobile.Services.UserService.AuthenticateUser("jcitizen", "Secret#2024"));
            Assert.Equal(AuthenticationOutcome.OK, result.Result);
            ToNewPin(phone, result, "Secret#2024", journey);
        }

        static void ToNewPin(AndroidDevice phone, AuthenticateResult result, string password, AuthenticationJourney journey)
        {
            var app = AppOf(phone);
            phone.OnMain(() =>
            {
                // The session is set and the new-PIN page built in one main-thread call, so the
                // page opens on a signed-in app; the journey decides between setting and resetting
                // the PIN.
                app.SignIn(result, password);
                app.ReplaceMainPage(new NavigationPage(app.Page.GetPage(AppPage.NEW_PIN, journey)));
            });
            // Waits until the app is idle, so the caller reads the PIN page fully rendered.
            phone.WaitForIdle();
        }

        /// <summary>A new install signed in as the B2C user with the sign-in service's token, at PIN setup.</summary>
        async Task<AndroidDevice> SignInB2CToNewPin()
        {
            var phone = Launch();
            Assert.True(phone.WaitUntil(s => s.Contains("Welcome back"), Wait), phone.Render());
            // A B2C token from the store is saved in the secure settings with the B2C flag before
            // AuthenticateWithAzure runs.
            var token = _backend.Host.Store.IssueToken(_backend.Host.Store.FindUser("staylor"), "b2c");
            SecureSettings.UserAccessToken = token;
            SecureSettings.IsAzureADB2CUser = true;
            var result = await phone.OnMain(() => QUALERIO.Mobile.Services.UserService.AuthenticateWithAzure(token));
            Assert.Equal(AuthenticationOutcome.OK, result.Result);
            // A B2C account passes no password to SignIn.
            ToNewPin(phone, result, null, AuthenticationJourney.Register);
            return phone;
        }

        /// <summary>
        /// Each typed PIN is one attempt.
        /// </summary>
        static void EnterPin(AndroidDevice phone, string pin) => phone.Type("(PIN)", pin);

        /// <summary>
        /// True once the main page, read on the main thread, is the app's MainPage, the home page.
        /// </summary>
        static bool AtHome(AndroidDevice phone) => phone.OnMain(() => phone.Application.MainPage is MainPage);

        /// <summary>Sets and confirms a PIN at PIN setup; the app goes on to the home page.</summary>
        static void SetPin(AndroidDevice phone, string pin)
        {
            // Render is read right after each entry with no wait, so each prompt must already be
            // up.
            Assert.Contains("Create a 4-digit PIN", phone.Render());
            EnterPin(phone, pin);
            Assert.Contains("Confirm your PIN", phone.Render());
            EnterPin(phone, pin);
        }

        [Fact]
        public async Task ASignedInUserSetsAndConfirmsAPinAndSignsInWithItAfterARestart()
        {
            // As a user does: the email, the tenant's sign-in, set-up.
            SecureSettings.IsAuthenticated = false;
            // The authenticated flag is cleared first, so this start behaves as a new process.
            using (var phone = Support.SignIn.Start(_data, _backend.Host.BaseAddress))
            {
                Support.SignIn.SignInB2C(phone, "sam.taylor@example.com");
                phone.Tap("Continue");
                Assert.True(phone.WaitUntil(s => s.Contains("Create a 4-digit PIN"), Wait), phone.Render());
                // A confirmation that differs returns to the create step with a mismatch message.
                EnterPin(phone, "2468");
                EnterPin(phone, "2486");
                Assert.Contains("The PINs don't match", phone.Render());
                Assert.Contains("Create a 4-digit PIN", phone.Render());

                SetPin(phone, "2468");
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
                // The PIN is kept on the device; the restart below relies on it.
                Assert.Equal("2468", SecureSettings.UserPin);
                Assert.Empty(phone.Errors);
            }

            // Same data folder: the restart asks for the stored PIN instead of a sign-in.
            using (var phone = Launch())
            {
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your PIN"), Wait), phone.Render());
                EnterPin(phone, "2468");
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
                // The PIN sign-in loads the B2C account's employee.
                Assert.Equal("Taylor", AppOf(phone).User.Employee.LastName);
                Assert.Empty(phone.Errors);
            }
        }

        [Fact]
        public async Task AUserIdAccountsPinIsSetWithThePasswordOfItsSignIn()
        {
            using (var phone = await SignInToNewPin())
            {
                SetPin(phone, "2468");
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
                // For a user ID account the back end holds the PIN as well.
                Assert.Equal("2468", Jane.PIN);
            }
            using (var phone = Launch())
            {
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your PIN"), Wait), phone.Render());
                EnterPin(phone, "2468");
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
                Assert.Equal("Citizen", AppOf(phone).User.Employee.LastName);
            }
        }

        /// <summary>A device whose user has signed in and set a PIN; it is left again at the home page.</summary>
        async Task SetUpWithPin(string pin)
        {
            using (var phone = await SignInToNewPin())
            {
                SetPin(phone, pin);
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
            }
        }

        [Fact]
        public async Task ThreeWrongPinsSuspendThePinAndTheSuspensionShowsAtTheNextStart()
        {
            // Leaves the PIN set and the first phone disposed.
            await SetUpWithPin("2468");
            using (var phone = Launch())
            {
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your PIN"), Wait), phone.Render());
                // Two wrong PINs are counted but do not yet suspend.
                EnterPin(phone, "0000");
                EnterPin(phone, "1111");
                Assert.Contains("Incorrect PIN", phone.Render());
                Assert.Equal(2, SecureSettings.PinAttempts);
                Assert.False(SecureSettings.PinSuspended);

                // The third wrong PIN makes 3 attempts and suspends the PIN.
                EnterPin(phone, "2222");
                Assert.True(phone.WaitUntil(s => s.Contains("Your account is suspended"), Wait), phone.Render());
                Assert.Equal(3, SecureSettings.PinAttempts);
                Assert.True(SecureSettings.PinSuspended);
            }
            // The suspension is kept in the settings, so the next start shows it with no PIN
            // field.
            using (var phone = Launch())
                Assert.True(phone.WaitUntil(s => s.Contains("Your account is suspended") && !s.Contains("Enter your PIN"), Wait), phone.Render());
        }

        /// <summary>From the home page: the menu's Settings.</summary>
        static void OpenSettings(AndroidDevice phone)
        {
            // The menu is tapped only once no busy indicator shows.
            Assert.True(phone.WaitUntil(s => s.Contains("[menu]") && !s.Contains("(busy)"), Wait), phone.Render());
            phone.Tap("[menu]");
            phone.Tap("[Settings]");
            Assert.True(phone.WaitUntil(s => s.Contains("[Change PIN]"), Wait), phone.Render());
        }

        [Fact]
        public async Task APinChangeNeedsTheCurrentPinAndSavesTheNewOne()
        {
            // A B2C account: the back end once let it change the PIN with any current one.
            using (var phone = await SignInB2CToNewPin())
            {
                SetPin(phone, "2468");
                OpenSettings(phone);
                phone.Tap("[Change PIN]");
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your current PIN"), Wait), phone.Render());
                // A wrong current PIN is taken, but saving the new one fails: the page returns to
                // the current-PIN step and the back end keeps the old PIN.
                EnterPin(phone, "9999");
                SetPin(phone, "8642");
                Assert.True(phone.WaitUntil(s => s.Contains("could not be saved") && s.Contains("Enter your current PIN"), Wait), phone.Render());
                Assert.Equal("2468", Sam.PIN);

                // With the right current PIN the new one is saved on the back end and on the
                // device.
                EnterPin(phone, "2468");
                SetPin(phone, "8642");
                Assert.True(phone.WaitUntil(s => s.Contains("[Change PIN]") && !s.Contains("(busy)"), Wait), phone.Render());
                Assert.Equal("8642", Sam.PIN);
                Assert.Equal("8642", SecureSettings.UserPin);
            }
        }

        [Fact]
        public async Task AForgottenPinIsResetAfterSigningInAgain()
        {
            await SetUpWithPin("2468");
            using (var phone = Launch())
            {
                Assert.True(phone.WaitUntil(s => s.Contains("Forgot your PIN?"), Wait), phone.Render());
                // Forgetting the PIN returns to the login page with the journey set to PIN reset.
                phone.Tap("Forgot your PIN?");
                Assert.True(phone.WaitUntil(s => s.Contains("Welcome back"), Wait), phone.Render());
                var app = AppOf(phone);
                Assert.Equal(AuthenticationJourney.pinReset, app.Page.CurrentJourney);

                phone.Type("(User ID or email)", "jcitizen");
                phone.Tap("Next");
                // The app's journey is passed on, so the PIN page opens as a reset.
                await SignInWithPassword(phone, app.Page.CurrentJourney);
                Assert.Contains("Reset your PIN", phone.Render());
                SetPin(phone, "9753");
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
                Assert.Equal("9753", Jane.PIN);
                // The reset flag is cleared once the new PIN is saved.
                Assert.False(SecureSettings.IsForgotPinJourney);
            }
        }

        [Fact]
        public async Task WithAFingerprintSensorTheUserEnrolsAndSignsInWithAScanOrFallsBackToThePin()
        {
            // A sensor is reported for this test only; Dispose turns it off.
            CrossFingerprint.IsAvailable = true;
            using (var phone = await SignInB2CToNewPin())
            {
                SetPin(phone, "2468");
                // With a sensor, the app offers fingerprint sign-in once the PIN is set.
                Assert.True(phone.WaitUntil(s => s.Contains("Would you like to log in with your fingerprint?"), Wait), phone.Render());
                phone.Tap("Use fingerprint");
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
                Assert.True(SecureSettings.BiometricsEnrolled);
            }

            // With enrolment saved and the scan succeeding, a start goes home with no PIN.
            using (var phone = Launch())
            {
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
                Assert.Equal("staylor", AppOf(phone).User.Account.UserID);
            }

            // A failed scan falls back to the PIN page.
            CrossFingerprint.ScanResult = FingerprintAuthenticationResultStatus.Failed;
            using (var phone = Launch())
            {
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your PIN"), Wait), phone.Render());
                EnterPin(phone, "2468");
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
            }
        }

        [Fact]
        public async Task FingerprintTurnedOnInTheSettingsSignsInWithAScanAtTheNextStart()
        {
            CrossFingerprint.IsAvailable = true;
            using (var phone = await SignInB2CToNewPin())
            {
                SetPin(phone, "2468");
                // Declining at set-up leaves fingerprint sign-in off.
                Assert.True(phone.WaitUntil(s => s.Contains("[Maybe later]"), Wait), phone.Render());
                phone.Tap("[Maybe later]");
                OpenSettings(phone);
                // Taps the item numbered right after the first off switch; turning fingerprint on
                // asks for the PIN before enrolment is offered.
                phone.Tap(phone.Find("switch off").Number + 1);
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your PIN"), Wait), phone.Render());
                EnterPin(phone, "2468");
                Assert.True(phone.WaitUntil(s => s.Contains("[Use fingerprint]"), Wait), phone.Render());
                phone.Tap("[Use fingerprint]");
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
            }

            using (var phone = Launch())
            {
                Assert.True(phone.WaitUntil(_ => AtHome(phone), Wait), phone.Render());
                Assert.Equal("staylor", AppOf(phone).User.Account?.UserID);
            }
        }

        [Fact]
        public async Task AUserTheBackEndRefusesSeesTheAuthErrorPageAndGoesBackToTheLogin()
        {
            await SetUpWithPin("2468");
            // Deactivated on the back end after the PIN was set, so the device still holds a PIN
            // it accepts.
            Jane.IsActive = false;
            using (var phone = Launch())
            {
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your PIN"), Wait), phone.Render());
                EnterPin(phone, "2468");
                Assert.True(phone.WaitUntil(s => s.Contains("This account is disabled.") && s.Contains("[Back]"), Wait), phone.Render());
                // A refusal by the back end is not a wrong PIN and does not suspend it.
                Assert.False(SecureSettings.PinSuspended);

                // Back leads to the PIN page again.
                phone.Tap("Back");
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your PIN"), Wait), phone.Render());
            }
        }
    }
}

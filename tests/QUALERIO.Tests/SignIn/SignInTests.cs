/*
 * Signs users in through the launcher start, with a new back end and a new data folder for each
 * test, covering the B2C email path, the user ID and password path, the saved-accounts list after
 * logging out, and the move of a user ID account to B2C. Each test gets its phone from Launch,
 * drives it with the SignInB2C, SignInLegacy and SetPin helpers, then checks the screen text, the
 * app's User, the static SecureSettings and the back end's user records. The class sits in the PIN
 * tests' collection, so xUnit never runs it in parallel with those tests. Dispose drops the back
 * end and deletes the data folder.
 */
using System;
using System.IO;
using AndroidHost;
using QUALERIO.Mobile;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Tests.Backend;
using Xunit;
using static QUALERIO.Tests.Support.SignIn;

namespace QUALERIO.Tests.SignInPages
{
    // Signing in through the launcher activity against the stand-in back end (a fresh one per test), as a user
    // does: B2C sign-in through the tenant's pages, user ID and password, the saved accounts, and the move to B2C.
    [Collection(nameof(Pin.PinTests))]
    public class SignInTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so every test starts from the back
        /// end's seed data and can change a user without touching the others.
        /// </summary>
        readonly BackendFixture _backend = new BackendFixture();
        /// <summary>
        /// A unique temp folder serves as the phone's storage: launching again on it restarts the
        /// same phone, and deleting it makes the next launch a new phone.
        /// </summary>
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-signin-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            _backend.Dispose();
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        /// <summary>
        /// A getter, so each use looks the user up in the store again and sees what the app's calls
        /// changed, such as login time or failed attempts.
        /// </summary>
        global::Backend.User Jane => _backend.Host.Store.FindUser("jcitizen");

        global::Backend.User Sam => _backend.Host.Store.FindUser("staylor");

        AndroidDevice Launch() => Support.SignIn.Start(_data, _backend.Host.BaseAddress);

        static App AppOf(AndroidDevice phone) => (App)phone.Application;

        [Fact]
        public void AB2CUserSignsInThroughTheTenantsPagesAndSetsUpAPin()
        {
            using (var phone = Launch())
            {
                var screen = SignInB2C(phone, "sam.taylor@example.com");

                Assert.Contains("Set up your account", screen.Text);
                Assert.Equal("staylor", AppOf(phone).User.Account.UserID);
                Assert.Equal("Taylor", AppOf(phone).User.Employee.LastName);
                // SecureSettings is static, so these checks read what the app kept for this
                // phone's signed-in session.
                Assert.Equal("sam.taylor@example.com", SecureSettings.AzureADUserName);
                Assert.True(SecureSettings.IsAzureADB2CUser);
                Assert.NotNull(Sam.LastLogin);

                SetPin(phone, "2468");
                // After both PIN pages the app's main page becomes MainPage, and the chosen PIN
                // has reached the user's record on the back end.
                Assert.True(phone.OnMain(() => phone.Application.MainPage is MainPage), phone.Render());
                Assert.Equal("2468", Sam.PIN);
            }
        }

        [Fact]
        public void AnEmailThatHasNotMovedToB2CIsRefusedByTheTenant()
        {
            using (var phone = Launch())
            {
                var screen = SignInB2C(phone, "jane.citizen@example.com");

                Assert.Contains("We couldn't log you in", screen.Text);
                // A refusal by the tenant leaves the app unauthenticated and records no login for
                // the user.
                Assert.False(SecureSettings.IsAuthenticated);
                Assert.Null(Jane.LastLogin);
            }
        }

        [Fact]
        public void AWrongPasswordShowsTheAppsError()
        {
            using (var phone = Launch())
            {
                var screen = SignInLegacy(phone, "jcitizen", "wrong");

                Assert.Contains("The user ID or password is incorrect.", screen.Text);
                Assert.Contains("Enter your password", screen.Text);
                // One wrong password raises the user's failed-attempt count to 1, and the app
                // saves no account for the choose-an-account list.
                Assert.Equal(1, Jane.FailedLoginAttempts);
                Assert.False(SecureSettings.IsAuthenticated);
                Assert.Empty(AppOf(phone).SavedUsers);
            }
        }

        [Fact]
        public void TwoAccountsSignedInOnThisDeviceAreOfferedToChooseFromAfterLoggingOut()
        {
            using (var phone = Launch())
            {
                // The phone registers a device at its start, before anyone signs in; that ID is
                // kept to compare with each account's.
                var started = AppOf(phone).User.AccountDeviceID;
                Assert.Contains("Set up your account", SignInB2C(phone, "sam.taylor@example.com").Text);
                // The first account signed in takes the registration the phone got at its start; the next gets its own.
                Assert.Equal(started, AppOf(phone).User.AccountDeviceID);
                // Two Backs leave PIN set-up for the login page, so the second sign-in starts at
                // the user ID field.
                phone.Back();
                phone.Back();

                var screen = SignInLegacy(phone, "jcitizen", "Secret#2024");
                // This user has not moved to B2C, so the password leads to the migration notice,
                // yet the account already has its own device registration.
                Assert.Contains("We've improved the way you log in", screen.Text);
                Assert.NotEqual(started, AppOf(phone).User.AccountDeviceID);
                // With two accounts saved on this phone, logging out leads to the
                // choose-an-account page instead of an empty login page.
                phone.Tap("[Log out]");

                Assert.True(phone.WaitUntil(s => s.Contains("Choose an account"), Wait), phone.Render());
                var text = phone.Render();
                Assert.Contains("jcitizen", text);
                Assert.Contains("Jane", text);
                Assert.Contains("staylor", text);
                Assert.Contains("Sam", text);
                Assert.Null(App.UserSelected);

                // A saved account without a PIN on this phone signs in with its password.
                phone.Tap("[Sam | staylor]");
                Assert.True(phone.WaitUntil(s => s.Contains("entry \"staylor\" (Enter your user ID)"), Wait), phone.Render());
                phone.Back();
                // Add an account sets UserSelected to Constants.AddUser and shows an empty user ID
                // field.
                phone.Tap("[Add an account]");
                Assert.Equal(Constants.AddUser, App.UserSelected);
                Assert.Contains("(User Id)", phone.Render());
            }
        }

        [Fact]
        public void TheEmailLoginNoticeSignsInTheUserWhosePasswordLedToIt()
        {
            // Jane has moved to B2C too: she comes first among the tenant's users.
            (Jane.Migrated, Jane.AzureADUserName) = (true, "jane.citizen@example.com");
            using (var phone = Launch())
            {
                // This user has moved to B2C, so the password leads to the email login notice,
                // whose Log in opens the tenant's page.
                Assert.Contains("Log in with your email", SignInLegacy(phone, "staylor", "Another#2024").Text);
                phone.Tap("[Log in]");
                Assert.True(phone.WaitUntil(s => s.Contains("[Sign In]"), Wait), phone.Render());
                phone.Tap("[Sign In]");

                Assert.True(phone.WaitUntil(s => s.Contains("Set up your account"), Wait), phone.Render());
                // Even with another migrated user listed on the tenant's page, the account signed
                // in is the one from the password step.
                Assert.Equal("staylor", AppOf(phone).User.Account.UserID);
            }
        }

        [Fact]
        public void AUserIdAccountMovesToB2CAndSignsInWithItsEmailFromThenOn()
        {
            using (var phone = Launch())
            {
                Assert.Contains("[Get started]", SignInLegacy(phone, "jcitizen", "Secret#2024").Text);
                // Get started moves the account to B2C on the back end, with the user's email as
                // its B2C user name, and the app switches its stored settings to match.
                phone.Tap("[Get started]");

                Assert.True(phone.WaitUntil(s => s.Contains("Your account has moved"), Wait), phone.Render());
                Assert.True(Jane.Migrated);
                Assert.Equal("jane.citizen@example.com", Jane.AzureADUserName);
                Assert.Equal("jane.citizen@example.com", SecureSettings.AzureADUserName);
                Assert.True(SecureSettings.IsAzureADB2CUser);
                Assert.Equal("jcitizen", AppOf(phone).User.Account.UserID);

                // The account had a PIN on another phone: the password of this session confirms the new one.
                SetPin(phone, "2468");
                Assert.Equal("2468", Jane.PIN);
            }
            // Deleting the data folder between the two launches makes the second a new phone with
            // no saved account or PIN, while the back end keeps the migrated user.
            Directory.Delete(_data, true);

            // On another phone the user ID's password now leads to the email sign-in, which the tenant accepts.
            using (var phone = Launch())
            {
                var screen = SignInLegacy(phone, "jcitizen", "Secret#2024");
                Assert.Contains("Log in with your email", screen.Text);
                // Unlike the first run, the password step signs no one in: Account stays null
                // until the email path is taken.
                Assert.Null(AppOf(phone).User.Account);
                phone.Back();
                phone.Back();

                Assert.Contains("Set up your account", SignInB2C(phone, "jane.citizen@example.com").Text);
                Assert.Equal("jcitizen", AppOf(phone).User.Account.UserID);
            }
        }
    }
}

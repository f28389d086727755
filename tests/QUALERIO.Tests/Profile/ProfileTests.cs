/*
 * Drives the app on an AndroidDevice against a BackendFixture. Each test signs a seed user in
 * through the SignedIn helpers, works the profile pages by tapping labels and typing into fields,
 * and checks the result by waiting on the rendered screen text. The first test then opens a second
 * session on the same data folder to show that the edits were kept. The second test reads the back
 * end's store directly to show that a refused address never reached it.
 */
using System;
using System.IO;
using QUALERIO.Mobile;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.Profile
{
    public class ProfileTests : IClassFixture<BackendFixture>, IDisposable
    {
        /// <summary>
        /// IClassFixture gives every test in this class the same BackendFixture instance, so store
        /// changes made by one test stay visible to later tests of the class.
        /// </summary>
        readonly BackendFixture _backend;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own folder; the
        /// "N" format makes a 32-hex-digit name with no hyphens. This folder is the device's data,
        /// and passing it again to SignedIn.Again is what makes the second session a restart of the
        /// same install.
        /// </summary>
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-profile-" + Guid.NewGuid().ToString("N"));

        public ProfileTests(BackendFixture backend) => _backend = backend;

        /// <summary>
        /// Runs after each test. The existence check covers a test that failed before anything
        /// wrote the folder, and the recursive delete removes whatever the device stored in it.
        /// </summary>
        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void AUserChangesEmailPhoneNumberAndAddressAndSeesThemAgainAfterARestart()
        {
            // No password is given, so FirstTime takes the B2C path: email sign-in, then setting
            // the PIN, ending on the profile page.
            using (var phone = SignedIn.FirstTime(_backend, _data, "sam.taylor@example.com"))
            {
                // WaitUntil polls the rendered screen until the predicate holds or the wait runs
                // out. Passing Render() as the message prints the screen when the assert fails.
                // These are the seed values, shown before any edit.
                Assert.True(phone.WaitUntil(s => s.Contains("sam.taylor@example.com") && s.Contains("4 River Road, Parramatta, NSW 2150"), Support.SignIn.Wait), phone.Render());

                phone.Tap("Email address");
                Assert.True(phone.WaitUntil(s => s.Contains("CURRENT EMAIL ADDRESS"), Support.SignIn.Wait), phone.Render());
                phone.Tap("Add new email address");
                // A space typed for the dot: the whole entry must be an address, not only its end.
                phone.Type("(Email address)", "sam taylor@taylor.example");
                phone.Tap("Save");
                // A refused save keeps the same form open with the error, so the corrected address
                // below is typed into that same field.
                Assert.True(phone.WaitUntil(s => s.Contains("The email address is not valid."), Support.SignIn.Wait), phone.Render());
                phone.Type("(Email address)", "sam@taylor.example");
                phone.Tap("Save");
                Assert.True(phone.WaitUntil(s => s.Contains("CURRENT EMAIL ADDRESS") && s.Contains("sam@taylor.example"), Support.SignIn.Wait), phone.Render());
                // Back returns to the profile list, so the next Tap finds the profile's own items.
                phone.Back();

                phone.Tap("Phone numbers");
                phone.Tap("Add new phone number");
                phone.Type("(Phone number)", "0400 111 222");
                phone.Tap("Save");
                // The saved number is listed under a MOBILE heading.
                Assert.True(phone.WaitUntil(s => s.Contains("MOBILE") && s.Contains("0400 111 222"), Support.SignIn.Wait), phone.Render());
                phone.Back();

                phone.Tap("Residential address");
                Assert.True(phone.WaitUntil(s => s.Contains("CURRENT RESIDENTIAL ADDRESS"), Support.SignIn.Wait), phone.Render());
                phone.Tap("Add new address");
                phone.Type("(Street address)", "9 Hill Lane");
                phone.Type("(Suburb)", "Carlton");
                phone.Type("(State)", "VIC");
                phone.Type("(Postcode)", "3053");
                phone.Tap("Save");
                Assert.True(phone.WaitUntil(s => s.Contains("CURRENT RESIDENTIAL ADDRESS") && s.Contains("9 Hill Lane") && s.Contains("Carlton"), Support.SignIn.Wait), phone.Render());
                // Errors holds the errors the device recorded during the session; an empty list
                // shows none were raised unseen behind a page that looked right.
                Assert.Empty(phone.Errors);
            }

            // The back end keeps them: a new session shows them.
            using (var phone = SignedIn.Again(_backend, _data))
            {
                // The same folder lets the app find its stored PIN. The saved address now renders
                // as one line, "street, suburb, state postcode".
                Assert.True(phone.WaitUntil(s => s.Contains("sam@taylor.example") && s.Contains("0400 111 222") && s.Contains("9 Hill Lane, Carlton, VIC 3053"), Support.SignIn.Wait), phone.Render());
            }
        }
    }

    /// <summary>
    /// As a separate class it gets its own BackendFixture instance, so the edits made by
    /// ProfileTests never reach this store.
    /// </summary>
    public class AddressTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly BackendFixture _backend;
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-profile-" + Guid.NewGuid().ToString("N"));

        public AddressTests(BackendFixture backend) => _backend = backend;

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void AnAddressTheHelperServiceCantPlaceIsNotSaved()
        {
            using (var phone = SignedIn.FirstTime(_backend, _data, "sam.taylor@example.com"))
            {
                phone.Tap("Residential address");
                phone.Tap("Add new address");
                phone.Type("(Street address)", "1 Main Street");
                phone.Type("(Suburb)", "Perth");
                phone.Type("(State)", "WA");
                // A Queensland postcode: the rule takes its shape, the helper service refuses it for Western Australia.
                phone.Type("(Postcode)", "4000");
                phone.Tap("Save");
                Assert.True(phone.WaitUntil(s => s.Contains("This address could not be found"), Support.SignIn.Wait), phone.Render());
                // Reads the store directly: the first address line is still the seed value, so the
                // refused address was not saved on the back end.
                Assert.Equal("4 River Road", _backend.Host.Store.FindUser("staylor").Employee.PostalAddress.AddressLine1);
            }
        }
    }
}

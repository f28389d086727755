/*
 * Covers the card wallet reached from the dashboard: the card page with account details,
 * activation by code and adding to Google Pay, the lost-or-stolen page, and the card transactions
 * with their filter. SignIn signs the seed user in, points the wallet service endpoint at the
 * shared back end, opens the dashboard and waits for the wallet tile's Manage card button. Card
 * state is read and changed through CardAccounts on the SDK side. The class shares the card SDK
 * tests' collection, so xUnit runs it one class at a time with them.
 */
using System;
using System.Linq;
using JavaSdks.Pays;
using QUALERIO.Mobile.ContentPages.Dashboard;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Tests.Backend;
using QUALERIO.Tests.Settings;
using Xunit;

namespace QUALERIO.Tests.Wallet
{
    // The card wallet from the dashboard's wallet tile: the card page (account details, activation, Google Pay), lost or
    // stolen, and the card transactions with their filter. The card SDK is one per process: the Sdk tests' collection.
    [Collection("PrivaraSdk")]
    public class WalletTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public WalletTests(BackendFixture backend) => _backend = backend;

        // The wallet service's address, as the launcher sets it from its --backend option.
        SignedInPhone SignIn()
        {
            // The endpoint is set inside the page factory, after sign-in and before the dashboard
            // is built, so the page's wallet calls go to the fixture's back end.
            var phone = new SignedInPhone(_backend, "jcitizen", "Secret#2024", () =>
            {
                AppSettings.WPSEndpoint = _backend.Host.BaseAddress + "/wps_test";
                return new DashboardPage();
            });
            // Waiting for Manage card here means no test taps anything before the wallet tile has
            // loaded.
            Assert.True(phone.Device.WaitUntil(s => s.Contains("[Manage card]"), SignedInPhone.Wait), phone.Screen());
            return phone;
        }

        /// <summary>
        /// Fails with the whole screen text as its message when the text does not show within the
        /// wait.
        /// </summary>
        static void Until(SignedInPhone phone, string text) =>
            Assert.True(phone.Device.WaitUntil(s => s.Contains(text), SignedInPhone.Wait), phone.Screen());

        [Fact]
        public void ACardIsActivatedWithItsCodeAfterAWrongCodeShowsTheSdksError()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("Manage card");
                Until(phone, "•••• 4011");
                Assert.Contains("JANE CITIZEN", phone.Screen());
                Assert.Contains("$1,850.40", phone.Screen());
                Assert.Contains("Your card is active", phone.Screen());

                // Picking by item number 2 chooses the other benefit's card, which shows no active
                // status yet.
                phone.Device.Pick(2, "Meal entertainment");
                Until(phone, "•••• 4029");
                Assert.DoesNotContain("Your card is active", phone.Screen());
                phone.Device.Type("Activation code", "000000");
                phone.Device.Tap("Activate card");
                // A wrong code shows the SDK's own error text and leaves the account's status at
                // 1.
                Until(phone, PaysSdk.WrongActivationCode);
                Assert.Equal(1, CardAccounts.Find("EVX-4001-02").Status);

                phone.Device.Type("Activation code", "731650");
                phone.Device.Tap("Activate card");
                Until(phone, "Your card is active");
                // The right code moves the account's status from 1 to 2 in the SDK's records.
                Assert.Equal(2, CardAccounts.Find("EVX-4001-02").Status);
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void ACardReportedLostOrStolenShowsItsStatusAndAsksForNoActivationCode()
        {
            using (var phone = SignIn())
            {
                // The status is changed before Manage card is tapped, so the card page loads it
                // when it opens and offers no activation field.
                CardAccounts.Change("EVX-4001-01", card => card.Status = 31);
                phone.Device.Tap("Manage card");
                Until(phone, "Lost or stolen card");
                Assert.DoesNotContain("Activation code", phone.Screen());
                Assert.DoesNotContain("Your card is active", phone.Screen());
            }
        }

        [Fact]
        public void AddingTheCardToGooglePayChangesItsWalletStatus()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("Manage card");
                Until(phone, "[Add to Google Pay]");
                // Adding goes through the wallet flow to its confirmation page; back on the card
                // page, the new wallet status replaces the add button.
                phone.Device.Tap("Add to Google Pay");
                Until(phone, "Your card is ready to use with Google Pay.");
                phone.Device.Tap("Back to your card");

                Until(phone, "Added to Google Pay");
                Assert.DoesNotContain("[Add to Google Pay]", phone.Screen());
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void TheLostOrStolenPageShowsTheSupportNumberAndReachesContactUs()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("Manage card");
                Until(phone, "[Report card lost or stolen]");
                phone.Device.Tap("Report card lost or stolen");
                Until(phone, "1300 765 432");
                Assert.Contains("We'll block your card", phone.Screen());

                // The contact-us link must lead to a page that still shows the lost or stolen
                // subject.
                phone.Device.Tap("link \"contact us\"");
                Until(phone, "Lost or stolen card");
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void TheCardTransactionsNarrowByTypeBenefitAndDates()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("View transactions");
                Until(phone, "Pyrmont Rentals");
                Assert.Contains("Meal entertainment contribution", phone.Screen());

                phone.Device.Tap("Filter");
                Until(phone, "TRANSACTION TYPE");
                // The filter combines three criteria: outgoing only, one benefit, and a start and
                // end date.
                phone.Device.Tap("Outgoing");
                phone.Device.Pick("All benefits", "Living expenses");
                // The two date pickers are found by their rendered "date " prefix and used in
                // screen order, the first as start and the second as end.
                var dates = phone.Device.Screen().Items.Where(i => i.Text.StartsWith("date ")).ToList();
                phone.Device.Pick(dates[0].Number, "2026-11-01");
                phone.Device.Pick(dates[1].Number, "2026-11-30");
                phone.Device.Tap("Apply");

                // Once applied, the Filter button is marked as applied; the two outgoing entries
                // stay and the other entries drop out.
                Until(phone, "Filter (applied)");
                var screen = phone.Screen();
                Assert.Contains("Harbour Grocers Pyrmont", screen);
                Assert.Contains("Quay Street Bistro", screen);
                Assert.DoesNotContain("Salary packaging contribution", screen);
                Assert.DoesNotContain("Pyrmont Rentals", screen);
                Assert.DoesNotContain("Meal entertainment contribution", screen);

                phone.Device.Tap("Quay Street Bistro");
                Until(phone, "You paid");
                Assert.Contains("$142.00", phone.Screen());
                // Coming back from a transaction's details keeps the filter, as the applied label
                // shows.
                phone.Device.Back();

                Until(phone, "Filter (applied)");
                phone.Device.Tap("Filter (applied)");
                Until(phone, "Clear filters");
                // Clearing the filters brings back the entries the filter had hidden.
                phone.Device.Tap("Clear filters");
                Until(phone, "Meal entertainment contribution");
                Assert.Empty(phone.Device.Errors);
            }
        }
    }
}

/*
 * Drives the dashboard through a signed-in phone whose home page shows a `DashboardPage` fed by
 * the shared back-end fixture, then reads the rendered screen text. Each test signs in, waits
 * until every expected fragment appears in one render, and then acts on the tiles: it toggles the
 * surplus tile, opens a balance tile's summary, or reloads after changing the store. Tiles render
 * as "[Title | value | ...]", so each fragment pins both the figures and their order within a
 * tile. The fixture's store is shared by every test in the class, so a test that edits it puts the
 * data back before it ends.
 */
using System;
using System.Linq;
using QUALERIO.Mobile;
using QUALERIO.Mobile.ContentPages.Dashboard;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Tests.Backend;
using QUALERIO.Tests.Settings;
using Xunit;

namespace QUALERIO.Tests.Dashboard
{
    // Signed in as the app's legacy login does; the home page's detail is the dashboard, its tiles loaded from the back end.
    public class DashboardTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public DashboardTests(BackendFixture backend) => _backend = backend;

        /// <summary>
        /// The factory hands the phone a fresh `DashboardPage` to use as the home page's detail
        /// once sign-in completes.
        /// </summary>
        SignedInPhone SignIn(string userId, string password) => new SignedInPhone(_backend, userId, password, () => new DashboardPage());

        /// <summary>
        /// Passes only when every text is present in the same render before `SignedInPhone.Wait`
        /// runs out; on timeout the current screen becomes the failure message.
        /// </summary>
        static void WaitFor(SignedInPhone phone, params string[] texts)
            => Assert.True(phone.Device.WaitUntil(s => Array.TrueForAll(texts, s.Contains), SignedInPhone.Wait), phone.Screen());

        [Fact]
        public void TheDashboardShowsTheEmployeeAndATileForTheCardTheAccountTheSurplusAndTheBenefits()
        {
            using (var phone = SignIn("jcitizen", "Secret#2024"))
            {
                // The wallet total is the sum of its two balances: 1,850.40 + 412.75 = 2,263.15,
                // which the benefits tile also shows.
                WaitFor(phone, "Jane Citizen", "Harbour City Health", "Employee number 4001",
                    "[Wallet | $2,263.15 | available | $1,850.40 | Living expenses | $412.75 | Meal entertainment", "[Card account | $1,730.40 | available",
                    "[Unallocated funds | $35.20 | unallocated | Show fees]",
                    "[Your benefits | $2,263.15 | available | Balances by benefit | Living expenses | $1,850.40 | Meal entertainment | $412.75]");

                // The surplus tile's button turns it to the fees charged on the unallocated funds (the launcher's screen
                // gives a tile one tap, its header's, so the button's command is run as its tap runs it).
                phone.Device.OnMain(() =>
                {
                    // The dashboard is the root of the detail's navigation stack; both casts throw
                    // if the app's main page is some other type.
                    var dashboard = (DashboardPage)((MainPage)phone.App.MainPage).Detail.Navigation.NavigationStack[0];
                    // `Single` throws unless exactly one surplus tile was loaded, so this also
                    // checks that the surplus tile is not repeated.
                    dashboard.ViewModel.Tiles.OfType<SurplusTileViewModel>().Single().ToggleBalanceCommand.Execute(null);
                });
                // After the toggle the tile lists its fees and its button offers the way back to
                // the balance.
                WaitFor(phone, "Administration fee | $8.80 | Wallet fee | $2.20", "Show balance");
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void AnotherEmployeesPackagesGiveOtherTiles()
        {
            using (var phone = SignIn("staylor", "Another#2024"))
            {
                WaitFor(phone, "Sam Taylor", "Riverside Council", "[Card account | $940.10",
                    "[Living expenses | $940.10 | available", "[Novated lease | ABC123 | available | $965.55");
                // The absences are checked on a render taken after the expected tiles appeared, so
                // this second user's packages give no surplus or wallet tile.
                var screen = phone.Screen();
                Assert.DoesNotContain("Unallocated funds", screen);
                Assert.DoesNotContain("Wallet", screen);
            }
        }

        [Fact]
        public void ABalanceTileOpensItsBenefitsSummary()
        {
            using (var phone = SignIn("jcitizen", "Secret#2024"))
            {
                WaitFor(phone, "[Your benefits");
                phone.Device.Tap("Your benefits");
                // The summary lists each benefit with two spaces between name and amount, not the
                // tiles' " | " separator.
                WaitFor(phone, "Living expenses  $1,850.40", "Meal entertainment  $412.75");
                phone.Device.Tap("Living expenses");
                // The Living expenses detail shows its figures, payee, bank details, payment
                // schedule and a date.
                WaitFor(phone, "$15,900.00", "Pyrmont Property Rentals", "062000 10002000", "$450.00 Fortnightly", "18/12/2026");
                // Going back must return to the summary with its list still rendered before the
                // next benefit is tapped.
                phone.Device.Back();
                WaitFor(phone, "Meal entertainment  $412.75");
                phone.Device.Tap("Meal entertainment");
                WaitFor(phone, "$2,650.00", "This benefit is paid when you make a claim.");
            }
        }

        [Fact]
        public void ATileWhoseCallFailsShowsItsErrorTextAndTheOthersTheirFigures()
        {
            using (var phone = SignIn("jcitizen", "Secret#2024"))
            {
                WaitFor(phone, "[Card account | $1,730.40");
                // Changes the fixture's stored user in place; the app only sees this on its next
                // call to the back end.
                var package = _backend.Host.Store.FindUser("jcitizen").Employee.Packages[0];
                var accounts = package.Accounts;
                package.Accounts = new Account[0];
                try
                {
                    // The menu's Home: a new dashboard, whose tiles ask the back end again.
                    phone.Device.OnMain(() => ((MainPage)phone.App.MainPage).ShowPage(new DashboardPage()));
                    // A failing tile shows only its error text, and the surplus tile beside it
                    // keeps its figure.
                    WaitFor(phone, "[Card account | We couldn't load this right now. Please try again later.]", "[Unallocated funds | $35.20");
                }
                finally
                {
                    package.Accounts = accounts;
                }
            }
        }
    }
}

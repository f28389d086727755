/*
 * Drives the dashboard's offers pages on a signed-in phone with a fixed position, against a
 * back-end fixture shared by the class. The constructor sets the position and points the
 * merchant-offers data at the fixture's host. Dispose clears the position and resets the static
 * benefit filter, so the next test starts from all benefits. Each test reaches the offers home
 * through OffersHome, then reads the rendered screen text: the offers in range nearest first, a
 * search narrowing them, the Show & Save link, the benefit filter and the missing-location
 * message.
 */
using System;
using System.Threading.Tasks;
using MoXamarinSdk;
using QUALERIO.Mobile.ContentPages.Dashboard;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels.Offers;
using QUALERIO.Tests.Backend;
using QUALERIO.Tests.Settings;
using Xamarin.Essentials;
using Xunit;

namespace QUALERIO.Tests.Offers
{
    // The offers from the dashboard's wallet tile, the phone near Sydney's Town Hall; the merchant-offers SDK's Java side
    // answers from stubs/JavaSdks/MerchantOffers/merchant-offers.json.
    public class OffersTests : IClassFixture<BackendFixture>, IDisposable
    {
        /// <summary>
        /// Shared by every test of the class through IClassFixture, so back-end data one test
        /// changes stays for the tests after it.
        /// </summary>
        readonly BackendFixture _backend;

        public OffersTests(BackendFixture backend)
        {
            _backend = backend;
            // xUnit builds a new instance for each test, so every test starts at this position
            // unless it clears the position itself, as the no-location test does.
            Geolocation.SetLocation(new Location(-33.8731, 151.2065));
            // The address is read from the started fixture, so the offers come from the same back
            // end as the sign-in.
            JavaSdks.MerchantOffers.OffersData.Server = new Uri(backend.Host.BaseAddress);
        }

        public void Dispose()
        {
            Geolocation.SetLocation(null);
            // The filter is static, so a benefit chosen in the filter test would otherwise narrow
            // the lists of later tests.
            LocalOffersViewModel.FilterBenefits = LocalOffersViewModel.AllBenefits;
        }

        /// <summary>
        /// Signs in on a new dashboard page, taps the wallet entry and returns once the
        /// local-offers button shows; the caller disposes the phone.
        /// </summary>
        SignedInPhone OffersHome()
        {
            var phone = new SignedInPhone(_backend, "jcitizen", "Secret#2024", () => new DashboardPage());
            Until(phone, "[View offers]");
            phone.Device.Tap("View offers");
            Until(phone, "[Find local offers]");
            return phone;
        }

        /// <summary>
        /// Fails with the current screen as the message when the text does not appear within
        /// SignedInPhone.Wait; bracketed texts are buttons as rendered.
        /// </summary>
        static void Until(SignedInPhone phone, string text) =>
            Assert.True(phone.Device.WaitUntil(s => s.Contains(text), SignedInPhone.Wait), phone.Screen());

        [Fact]
        public void LocalOffersListTheStoresWithinTheRadiusNearestFirstASearchNarrowsThemAndAnOfferOpensItsDetails()
        {
            using (var phone = OffersHome())
            {
                phone.Device.Tap("Find local offers");
                // Waiting for the furthest store in range makes sure the list has loaded before
                // its order is read.
                Until(phone, "[Crown Street Bistro | 1.5 km | 15%]");
                var screen = phone.Screen();
                // IndexOf on the rendered text checks the order: the 0.6 km store must come before
                // the 1.2 km one.
                Assert.True(screen.IndexOf("[Cockle Bay Grill | 0.6 km | $10]") < screen.IndexOf("[Pyrmont Corner Store | 1.2 km | $3]"), screen);
                Assert.Contains("[Quay Pharmacy | 1.4 km | 5%]", screen);
                // Stores outside the radius must not appear at all.
                foreach (var further in new[] { "King Street Noodle House", "Bondi Surf Kitchen", "Church Street Fresh Grocer", "Chatswood Family Grocer" })
                    Assert.DoesNotContain(further, screen);
                Assert.Contains("$2,263.15", screen);

                // A suburb name narrows the list: the Pyrmont store stays and the Cockle Bay one
                // goes.
                phone.Device.Type("Search stores or suburbs", "pyrmont");
                Until(phone, "[Pyrmont Corner Store");
                Assert.DoesNotContain("Cockle Bay Grill", phone.Screen());

                phone.Device.Type("Search stores or suburbs", "sushi");
                Until(phone, "No offers found. Try another search.");
                // With no match, no distance row is left on screen.
                Assert.DoesNotContain("km |", phone.Screen());

                phone.Device.Type("Search stores or suburbs", "Haymarket");
                Until(phone, "[Haymarket Dumpling Bar");
                phone.Device.Tap("[Haymarket Dumpling Bar");
                // The details page repeats the row's store, distance and discount.
                Until(phone, "== Offer details ==");
                Assert.Contains("[Haymarket Dumpling Bar | 0.7 km | 12%]", phone.Screen());
                // No errors may have been recorded by the device over the whole run.
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public async Task ShowAndSaveOpensTheProvidersLinkThatTheSdkGivesTheSession()
        {
            using (var phone = OffersHome())
            {
                phone.Device.Tap("Go to Show & Save");
                Until(phone, "== Show & Save ==");

                // Built with the same client id the page's link carries, so it asks the back end
                // for the same provider link.
                var sdk = new MoSdk(MoXamarinSdk.Environment.Prod, null, 201);
                // The session token is read through OnMain, on the app's main thread.
                sdk.SetAuthenticationToken(phone.Device.OnMain(() => phone.App.User.Account.TokenResult.EncryptedToken));
                var link = await sdk.ExternalOfferProviderUri(MoXamarinSdk.Models.ExternalOfferProvider.EonX);
                // The provider's page (on the back end) was opened with the employer's client id and the session's token.
                Until(phone, $"web {link.AbsoluteUri} (200 EonX offers: Client id: 201 Token: {phone.Device.OnMain(() => phone.App.User.Account.TokenResult.EncryptedToken)})");

                // Closing the web page returns to the Show & Save entry.
                phone.Device.Tap("Close");
                Until(phone, "[Go to Show & Save]");
            }
        }

        [Fact]
        public void TheFilterKeepsOneBenefitsOffersAndCountsOnTheButton()
        {
            using (var phone = OffersHome())
            {
                // Choosing one benefit shows a count of 1 on the Filter button and keeps only that
                // benefit's stores.
                phone.Device.Tap("Find local offers");
                Until(phone, "[Crown Street Bistro");
                phone.Device.Tap("Filter");
                Until(phone, "Showing offers for All benefits");
                phone.Device.Tap("( ) Living expenses");
                Until(phone, "[Filter (1)]");
                Until(phone, "[Quay Pharmacy | 1.4 km | 5%]");
                var screen = phone.Screen();
                Assert.Contains("[Pyrmont Corner Store", screen);
                Assert.DoesNotContain("Crown Street Bistro", screen);
                Assert.DoesNotContain("Cockle Bay Grill", screen);
            }
        }

        [Fact]
        public void WithoutAPositionLocalOffersAskForLocationAccess()
        {
            // Cleared before sign-in, so the app has no position when local offers open.
            Geolocation.SetLocation(null);
            using (var phone = OffersHome())
            {
                phone.Device.Tap("Find local offers");
                Until(phone, "Turn on location access to see offers near you.");
                Assert.DoesNotContain("km |", phone.Screen());
            }
        }
    }
}

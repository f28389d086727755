/*
 * Calls the merchant-offers SDK through MoSdk and checks what comes back against the fixed stores
 * and transactions in the Java side's data file. Each test builds its own MoSdk, and SignedIn sets
 * the token on it. The token-less test shows that an SDK failure reaches C# as a MoSdkError. Every
 * expected id, amount and order below depends on that data file.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using MoXamarinSdk;
using MoXamarinSdk.Models;
using Xunit;

namespace QUALERIO.Tests.Sdk
{
    /// <summary>
    /// The merchant-offers SDK as the app calls it: MoXamarinSdk.MoSdk (007) over the binding (006) and the JVM
    /// stand-in, down to the Java side in stubs/JavaSdks and its data file (stores around Sydney, card ACC-1001).
    /// </summary>
    public class MoSdkTests
    {
        // Sydney Town Hall.
        const double Latitude = -33.8732, Longitude = 151.2070;

        /// <summary>
        /// The card whose transactions the history tests page through.
        /// </summary>
        static readonly CardModel Card = new CardModel("ACC-1001", "CO-7", Processor.Au);

        /// <summary>
        /// Returns a new instance on each call, so no token or other state is carried between
        /// tests. The client id 201 reappears as client_id in the external offer link.
        /// </summary>
        static MoSdk SignedIn()
        {
            var sdk = new MoSdk(MoXamarinSdk.Environment.Beta, "mo-subscription", 201);
            sdk.SetAuthenticationToken("b2c-token");
            return sdk;
        }

        [Fact]
        public async Task Local_offers_are_the_stores_within_the_radius_with_an_offer_for_the_asked_benefit_nearest_first()
        {
            // The radius is in metres, as the 2 km in the next comment shows. The benefit array
            // filters stores by the kind of offer they carry.
            var stores = await SignedIn().LocalOffers(Latitude, Longitude, 2000, new[] { Benefit.MealsAndEntertainment });

            // Left out: a pharmacy and a corner store within 2 km (living expenses), Newtown and Bondi (further away).
            Assert.Equal(new[] { "MO-S-102", "MO-S-101", "MO-S-108", "MO-S-104" }, stores.Select(s => s.Id));
            // The first entry is the nearest store. Its fixed-amount offer is 1000 cents off a
            // spend of at least 5000 cents, and a fixed-amount offer leaves Percentage null.
            var grill = stores[0];
            Assert.Equal("Cockle Bay Grill", grill.MerchantName);
            Assert.Equal(-33.8748, grill.Latitude);
            Assert.Equal(151.2006, grill.Longitude);
            Assert.Equal(Benefit.MealsAndEntertainment, grill.BenefitType);
            Assert.Equal(MoXamarinSdk.Models.OfferType.FixedAmount, grill.Offer.OfferType);
            Assert.Equal(1000, grill.Offer.AmountInCents);
            Assert.Equal(5000, grill.Offer.MinTransactionAmountInCents);
            Assert.Null(grill.Offer.Percentage);
            // The second store has a percentage offer: Percentage holds 10 rather than an amount
            // in cents.
            Assert.Equal(MoXamarinSdk.Models.OfferType.Percentage, stores[1].Offer.OfferType);
            Assert.Equal(10, stores[1].Offer.Percentage);

            // The same point and radius with the other benefit gives a separate set of stores,
            // again nearest first.
            var living = await SignedIn().LocalOffers(Latitude, Longitude, 2000, new[] { Benefit.LivingExpenses });

            Assert.Equal(new[] { "MO-S-109", "MO-S-103" }, living.Select(s => s.Id));
            Assert.All(living, s => Assert.Equal(Benefit.LivingExpenses, s.BenefitType));
        }

        [Fact]
        public async Task The_external_offer_provider_link_carries_the_client_and_the_session_token()
        {
            // The link is built on this server address, so the expected URI below depends on
            // setting it first.
            JavaSdks.MerchantOffers.OffersData.Server = new Uri("http://backend.test/");

            // Both the client id and the token set in SignedIn are carried into the link's query
            // string.
            var uri = await SignedIn().ExternalOfferProviderUri(MoXamarinSdk.Models.ExternalOfferProvider.FrequentValues);

            Assert.Equal("http://backend.test/offers/FrequentValues?client_id=201&token=b2c-token", uri.AbsoluteUri);
        }

        [Fact]
        public async Task Without_a_token_the_sdk_error_surfaces_as_MoSdkError_with_its_status_code()
        {
            // No SetAuthenticationToken call is made here, which is what makes the SDK fail.
            var sdk = new MoSdk(MoXamarinSdk.Environment.Prod, "mo-subscription", 201);

            var error = await Assert.ThrowsAsync<MoSdkError>(() => sdk.LocalOffers(Latitude, Longitude, 2000, new[] { Benefit.LivingExpenses }));

            Assert.Equal(401, error.StatusCode);
            // The message equals the Java side's NoToken constant, so the SDK's message passes
            // through unchanged, together with its 401 status.
            Assert.Equal(JavaSdks.MerchantOffers.MoSdkImpl.NoToken, error.Message);
        }

        [Fact]
        public async Task Transaction_history_maps_a_page_of_the_cards_transactions_in_the_range_with_their_discounts()
        {
            var start = new DateTime(2026, 12, 1, 0, 0, 0, DateTimeKind.Utc);
            var end = new DateTime(2026, 12, 31, 0, 0, 0, DateTimeKind.Utc);

            // The arguments are offset 1, count 3 and the range, with discounts asked for. There
            // are 4 transactions in the range, newest first; offset 1 skips the newest and returns
            // the next three, which is why ResultsCount is 3.
            var page = await SignedIn().GetTransactionHistory(Card, 1, 3, start, end, true);

            Assert.Equal("ACC-1001", page.ExternalAccountId);
            Assert.Equal(4, page.TotalCount);
            Assert.Equal(1, page.ResultsOffset);
            Assert.Equal(3, page.ResultsCount);
            Assert.Equal(new[] { "MOT-9005", "MOT-9004", "MOT-9003" }, page.Transactions.Select(t => t.Id));
            var pharmacy = page.Transactions[0];
            Assert.Equal(new DateTime(2026, 12, 8, 23, 30, 0, DateTimeKind.Utc), pharmacy.Date);
            Assert.Equal("QUAY PHARMACY SYDNEY", pharmacy.Description);
            Assert.Equal(5912, pharmacy.MccCode);
            // Spending is a negative amount in dollars, with the currency code held beside it.
            Assert.Equal(-23.90, pharmacy.BaseAmount.amount);
            Assert.Equal("AUD", pharmacy.BaseAmount.currencyCode);
            Assert.Equal(769.95, pharmacy.RunningBalance.amount);
            // 5% of $23.90; 15% of $48.00; $10 off the $64.00 meal.
            Assert.Equal(new[] { 1.19, 7.20, 10.00 }, page.Transactions.Select(t => t.DiscountAmount.amount));
        }

        [Fact]
        public async Task Transaction_history_without_discounts_leaves_the_discount_out()
        {
            // Null bounds mean no date range. Offset 0 with count 10 returns all 6 of the card's
            // transactions, fewer than the count asked for.
            var page = await SignedIn().GetTransactionHistory(Card, 0, 10, null, null, false);

            Assert.Equal(6, page.ResultsCount);
            // With discounts not asked for, DiscountAmount is null rather than a zero amount.
            Assert.All(page.Transactions, t => Assert.Null(t.DiscountAmount));
        }
    }
}

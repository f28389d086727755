/*
 * Drives the card wallet SDK through the single Privara.Instance. The static constructor runs Init
 * once with a staging Config. Each test's constructor points CardAccounts at a fresh temporary
 * folder, clears PinEntry and sets the token, so card changes made by one test never reach
 * another. Wallet status comes back as an IObservable, and FirstStatus turns its first value or
 * error into an awaitable Task. The shared collection keeps these tests from running in parallel,
 * since Instance, CardAccounts.Folder and PinEntry are static.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using JavaSdks.Pays;
using Privara.Sdk;
using Xunit;
using PrivaraPayException = Privara.Android.Exception.PrivaraPayException;

namespace QUALERIO.Tests.Sdk
{
    /// <summary>
    /// The card wallet SDK as the app joins it: Privara.Instance (001) over the binding (002/003) and the JVM
    /// stand-in, down to the Java side of the card SDK in stubs/JavaSdks and its card state file. Privara.Instance is
    /// one per process, so these tests share a collection; each test has its own state folder (seeded from cards.json).
    /// </summary>
    [Collection("PrivaraSdk")]
    public class PrivaraSdkTests : IDisposable
    {
        // Init holds the activity weakly, as on Android; the test keeps it alive.
        static readonly Android.App.Activity Activity = new Android.App.Activity();

        /// <summary>
        /// The two seed cards: one starts active, the other pre-active. Their ids must match the
        /// seed data.
        /// </summary>
        static readonly ICard Card = SeedCard("EVX-4001-01");
        static readonly ICard PreActiveCard = SeedCard("EVX-4001-02");

        /// <summary>
        /// Reads Instance on every use; it is only valid once Init has run in the static
        /// constructor.
        /// </summary>
        static BasePrivaraSdk Sdk => Privara.Sdk.Privara.Instance;

        /// <summary>
        /// Runs once, before the first test of the class, so Init always comes before any use of
        /// Instance.
        /// </summary>
        static PrivaraSdkTests()
        {
            PrivaraSdkImpl.Init(Activity, new Config(Privara.Sdk.Environment.Staging, "subscription", "app-key", "app-secret", "samsung", false));
        }

        public PrivaraSdkTests()
        {
            // Folder is static. A fresh folder per test means activation, deactivation and wallet
            // changes start again from the seed for each test.
            CardAccounts.Folder = Path.Combine(Path.GetTempPath(), "pays-" + Guid.NewGuid().ToString("N"));
            // Reset because it is static: only the PIN pad test sets it, and a leftover value
            // would carry into the next test.
            CardAccounts.PinEntry = null;
            // A constructor cannot await, so Wait blocks until the token is set, before any test
            // calls the SDK.
            Sdk.SetAuthenticationToken("b2c-token").Wait();
        }

        public void Dispose()
        {
            // The folder exists only if the SDK wrote to it during the test.
            if (Directory.Exists(CardAccounts.Folder))
                Directory.Delete(CardAccounts.Folder, true);
        }

        /// <summary>
        /// Processor is the string "au" here; the card's state is looked up by ExternalAccountId.
        /// </summary>
        static ICard SeedCard(string id) => new CardModel { ExternalAccountId = id, CompanyId = "CO-7", Processor = "au", MdesId = "MDES-1" };

        [Fact]
        public async Task Reads_the_account_summary_of_a_card_once_the_token_is_set()
        {
            // Reads the seed state of the active card; nothing has changed it within this test's
            // folder.
            var summary = await Sdk.GetAccountSummary(Card);

            Assert.Equal("EVX-4001-01", summary.ExternalAccountId);
            Assert.Equal("5123450000004011", summary.CardNumber);
            Assert.Equal(1850.4, summary.Balance.Amount);
            Assert.Equal("AUD", summary.Balance.Code);
            Assert.True(summary.IsPlasticEnabled);
            Assert.Equal("11/29", summary.PlasticExpirationDate);
            Assert.Equal(2, summary.Status);
        }

        [Fact]
        public async Task Activating_with_the_card_code_makes_the_card_active()
        {
            // After activation, the summary reports the same status that the active seed card
            // shows in the summary test.
            await Sdk.Activate(PreActiveCard, "731650");

            Assert.Equal(2, (await Sdk.GetAccountSummary(PreActiveCard)).Status);
            // The state file in the per-test folder shows the change was written out, not only
            // held in memory.
            Assert.True(File.Exists(Path.Combine(CardAccounts.Folder, CardAccounts.StateFile)));
        }

        [Fact]
        public async Task Activating_with_a_wrong_code_fails_and_leaves_the_card_pre_active()
        {
            // A wrong code throws with the Java side's WrongActivationCode message, and the card's
            // status and plastic flag keep their pre-active values.
            var error = await Assert.ThrowsAsync<PrivaraPayException>(() => Sdk.ActivatePlastic(PreActiveCard, "000000"));

            Assert.Equal(PaysSdk.WrongActivationCode, error.Message);
            var summary = await Sdk.GetAccountSummary(PreActiveCard);
            Assert.Equal(1, summary.Status);
            Assert.False(summary.IsPlasticEnabled);
        }

        [Fact]
        public async Task Reads_the_account_details_with_the_client_and_the_free_text()
        {
            // Both flags are true here; the call below with both false returns no Client and no
            // FreeText.
            var details = await Sdk.GetAccountDetails(Card, true, true);

            Assert.Equal("Salary packaging card", details.Account.DisplayName);
            Assert.Equal("JANE CITIZEN", details.Account.NameOnCard);
            Assert.Equal("2029-11-30", details.Account.ExpiryDate);
            Assert.Equal(1850.4, details.Account.Balance.Amount);
            Assert.Equal("Harbour City Health", details.Account.FreeText.Text2);
            Assert.Equal(5001, details.Account.FreeText.Int2);
            Assert.Equal("Citizen", details.Client.LastName);
            Assert.Equal("Pyrmont", details.Client.Address.Suburb);
            // AlternateAddress stays null when the seed client has none.
            Assert.Null(details.Client.AlternateAddress);
            Assert.Equal(new DateTime(2031, 6, 30, 0, 0, 0, DateTimeKind.Utc), details.Client.Passport.Expiry);

            var bare = await Sdk.GetAccountDetails(Card, false, false);
            Assert.Null(bare.Client);
            Assert.Null(bare.Account.FreeText);
        }

        [Fact]
        public async Task Lists_the_transactions_of_a_date_range_newest_first_by_page()
        {
            var start = new DateTime(2026, 11, 1, 0, 0, 0, DateTimeKind.Utc);
            var end = new DateTime(2026, 11, 30, 23, 59, 59, DateTimeKind.Utc);

            // There are 4 transactions in the range, newest first. Offset 1 with count 2 skips the
            // newest and returns the next two, 003 and 002. The discount of 14.2 is 10% of the
            // 142.0 spent.
            var page = await Sdk.GetTransactions(Card, 1, 2, start, end, true);

            Assert.Equal(4, page.TotalCount);
            Assert.Equal(1, page.ResultOffset);
            Assert.Equal(2, page.ResultCount);
            Assert.Equal(new[] { "T-4011-003", "T-4011-002" }, new[] { page.Transactions[0].Id, page.Transactions[1].Id });
            Assert.Equal(-142.0, page.Transactions[0].BaseAmount.Amount);
            Assert.Equal(14.2, page.Transactions[0].DiscountAmount.Amount);
            Assert.Equal(new DateTime(2026, 11, 14, 0, 0, 0, DateTimeKind.Utc), page.Transactions[1].Date);
        }

        [Fact]
        public async Task Adding_the_card_to_google_pay_turns_its_wallet_status_to_added()
        {
            // The card starts out Available for this provider and becomes Added after the add.
            // Presenting it for payment then only has to complete without throwing.
            Assert.Equal(PayStatus.Available, await FirstStatus(Sdk.GetWalletStatus(Card, PayProvider.Google)));

            await Sdk.AddCardToWallet(Card, PayProvider.Google, "Salary packaging card");

            Assert.Equal(PayStatus.Added, await FirstStatus(Sdk.GetWalletStatus(Card, PayProvider.Google)));
            await Sdk.PresentCardForPayment(Card, PayProvider.Google);
        }

        [Fact]
        public async Task Resuming_an_interrupted_add_puts_the_card_in_google_pay()
        {
            // Resume works on a card with no earlier add in this test's folder and still ends with
            // the status Added.
            await Sdk.ResumeAddToWallet(Card, PayProvider.Google, "Salary packaging card");

            Assert.Equal(PayStatus.Added, await FirstStatus(Sdk.GetWalletStatus(Card, PayProvider.Google)));
        }

        [Fact]
        public async Task Resolving_a_wallet_error_reports_the_cards_wallet_status_as_it_stands()
        {
            // Reason code 0 in both calls; the status returned is the card's current one for each
            // provider.
            Assert.Equal(PayStatus.Available, await FirstStatus(Sdk.ResolveWalletError(Card, PayProvider.Google, 0)));
            Assert.Equal(PayStatus.Unavailable, await FirstStatus(Sdk.ResolveWalletError(Card, PayProvider.Samsung, 0)));
        }

        [Fact]
        public async Task Samsung_pay_is_unavailable_on_the_device_and_refuses_the_card()
        {
            Assert.Equal(PayStatus.Unavailable, await FirstStatus(Sdk.GetWalletStatus(Card, PayProvider.Samsung)));

            var error = await Assert.ThrowsAsync<PrivaraPayException>(() => Sdk.AddCardToWallet(Card, PayProvider.Samsung, "Salary packaging card"));

            // The add fails at once. The exception reports the provider as unavailable and carries
            // that provider's numeric code.
            Assert.True(error.IsProviderUnavailable);
            Assert.Equal(2, error.Provider);
        }

        [Fact]
        public async Task A_card_reported_lost_is_closed_and_its_wallet_status_fails_with_a_pay_status_error()
        {
            // After this deactivation the summary shows status 31. The wallet status stream then
            // fails through OnError, so the awaited task throws PayStatusError with the provider
            // and the NotActive reason.
            await Sdk.Deactivate(Card, DeactivationReasonCode.LostOrStolen);

            Assert.Equal(31, (await Sdk.GetAccountSummary(Card)).Status);
            var error = await Assert.ThrowsAsync<PayStatusError>(() => FirstStatus(Sdk.GetWalletStatus(Card, PayProvider.Google)));
            Assert.Equal(PayProvider.Google, error.Provider);
            Assert.Equal(PaysSdk.NotActive, error.Reason);
        }

        [Fact]
        public async Task Reads_and_shows_the_card_not_present_details()
        {
            // The details come from the seed card. The Show call below is only checked to finish
            // without throwing.
            var details = await Sdk.GetCardNotPresentDetails(Card);

            Assert.Equal("5123450000004011", details.CardNumber);
            Assert.Equal("11/29", details.Expiry);
            Assert.Equal("381", details.Cvv);
            Sdk.ShowCardNotPresentDetails(Card, new CardDisplayModel { AccentColor = "#0055A4", CardForegroundColor = "#FFFFFF" });
        }

        [Fact]
        public async Task The_pin_pad_keeps_the_new_pin_the_user_enters()
        {
            // PinEntry is the value the PIN pad enters in place of a user; ShowUpdatePin stores it
            // on the card found by its id.
            CardAccounts.PinEntry = "1122";

            await Sdk.ShowUpdatePin(Card, new DisplayModel { AccentColor = "#0055A4" });

            Assert.Equal("1122", CardAccounts.Find("EVX-4001-01").Pin);
        }

        /// <summary>The first wallet status the observable gives, or its error.</summary>
        static Task<PayStatus> FirstStatus(IObservable<PayStatus> statuses)
        {
            // The subscription is never disposed; the task completes on the first signal the
            // observer gets.
            var first = new TaskCompletionSource<PayStatus>();
            statuses.Subscribe(new StatusObserver(first));
            return first.Task;
        }

        sealed class StatusObserver : IObserver<PayStatus>
        {
            readonly TaskCompletionSource<PayStatus> first;

            public StatusObserver(TaskCompletionSource<PayStatus> first) => this.first = first;

            /// <summary>
            /// The Try methods let only the first signal complete the task; later values, errors or
            /// completion are ignored.
            /// </summary>
            public void OnNext(PayStatus value) => first.TrySetResult(value);

            public void OnError(Exception error) => first.TrySetException(error);

            /// <summary>
            /// Completion with no value turns into an error, so the awaiting test fails instead of
            /// waiting forever.
            /// </summary>
            public void OnCompleted() => first.TrySetException(new InvalidOperationException("No wallet status."));
        }
    }
}

// Example for 001 (PrivaraSdk.Xamarin): the card SDK calls that no page makes, printing what the library returns.
using System;
using System.IO;
using System.Threading.Tasks;
using Privara.Sdk;

namespace PrivaraSdkExample
{
	/// <summary>Prints each wallet status the SDK reports, or its error.</summary>
	sealed class StatusPrinter : IObserver<PayStatus>
	{
		/// <summary>
		/// Prints each status through the value's ToString.
		/// </summary>
		public void OnNext (PayStatus value) => Console.WriteLine ($"  wallet status: {value}");

		public void OnError (Exception error)
		{
			// The cast assumes every error is a PayStatusError; any other exception type would
			// throw here.
			var payError = (PayStatusError) error;
			Console.WriteLine ($"  wallet status error from {payError.Provider}: {payError.Reason} (resolution {payError.Resolution})");
		}

		/// <summary>
		/// Completion prints nothing; only statuses and errors are reported.
		/// </summary>
		public void OnCompleted ()
		{
		}
	}

	static class Program
	{
		static async Task Main ()
		{
			// The host's part: the card SDK's data folder (fresh for each run, seeded with the card program's cards).
			JavaSdks.Pays.CardAccounts.Folder = Path.Combine (Path.GetTempPath (), "privara-example-" + Guid.NewGuid ().ToString ("N"));
			// The finally removes the per-run folder even when Run throws; the Exists check covers
			// a run that never created it.
			try {
				await Run ();
			} finally {
				if (Directory.Exists (JavaSdks.Pays.CardAccounts.Folder))
					Directory.Delete (JavaSdks.Pays.CardAccounts.Folder, true);
			}
		}

		static async Task Run ()
		{
			// Init runs before Privara.Instance is read on the next line; the Config values are
			// passed as given.
			PrivaraSdkImpl.Init (new Android.App.Activity (), new Config (Privara.Sdk.Environment.Staging, "subscription", "app-key", "app-secret", "samsung", false));
			var sdk = Privara.Sdk.Privara.Instance;
			// Two cards of the same company: card is used throughout and deactivated at the end,
			// while newCard is only activated.
			var card = new CardModel { ExternalAccountId = "EVX-4001-01", CompanyId = "CO-7", Processor = "au", MdesId = "MDES-1" };
			var newCard = new CardModel { ExternalAccountId = "EVX-4001-02", CompanyId = "CO-7", Processor = "au", MdesId = "MDES-1" };

			Console.WriteLine ($"SDK {sdk.Identifier} {sdk.Version} (API {sdk.ApiVersion})");
			// Authenticates before any account call.
			await sdk.SetAuthenticationToken ("b2c-token");

			var summary = await sdk.GetAccountSummary (card);
			Console.WriteLine ($"Account summary: {summary.ExternalAccountId}, card {summary.CardNumber}, balance {summary.Balance.Amount} {summary.Balance.Code}, status {summary.Status}, plastic expires {summary.PlasticExpirationDate}");

			// November 1 at midnight to November 30 at 23:59:59, both in UTC.
			var page = await sdk.GetTransactions (card, 0, 3, new DateTime (2026, 11, 1, 0, 0, 0, DateTimeKind.Utc), new DateTime (2026, 11, 30, 23, 59, 59, DateTimeKind.Utc), true);
			Console.WriteLine ($"Transactions, November 2026: {page.ResultCount} from {page.ResultOffset} of {page.TotalCount}");
			foreach (var t in page.Transactions)
				Console.WriteLine ($"  {t.Date:yyyy-MM-dd} {t.Id} {t.Description}: {t.BaseAmount.Amount} {t.BaseAmount.Code}, discount {t.DiscountAmount?.Amount}");

			var details = await sdk.GetCardNotPresentDetails (card);
			Console.WriteLine ($"Card-not-present details: {details.CardNumber}, expiry {details.Expiry}, CVV {details.Cvv}");
			// Not awaited, unlike ShowUpdatePin, so the next line prints as soon as the call
			// returns.
			sdk.ShowCardNotPresentDetails (card, new CardDisplayModel { AccentColor = "#0055A4", CardForegroundColor = "#FFFFFF" });
			Console.WriteLine ("Card-not-present details shown");
			await sdk.ShowUpdatePin (card, new DisplayModel { AccentColor = "#0055A4" });
			Console.WriteLine ("PIN pad shown and closed");

			await sdk.Activate (newCard, "731650");
			// The status is read from a fresh summary to show what activation changed.
			Console.WriteLine ($"Activated {newCard.ExternalAccountId}: status {(await sdk.GetAccountSummary (newCard)).Status}");

			await sdk.ResumeAddToWallet (card, PayProvider.Google, "Salary packaging card");
			Console.WriteLine ("Add to Google Pay resumed and done");
			// StatusPrinter prints each status or error that the returned observable pushes.
			sdk.ResolveWalletError (card, PayProvider.Google, 0).Subscribe (new StatusPrinter ());
			await sdk.PresentCardForPayment (card, PayProvider.Google);
			Console.WriteLine ("Card presented for payment in Google Pay");

			await sdk.Deactivate (card, DeactivationReasonCode.LostOrStolen);
			// Re-reads the summary after deactivation; the wallet status is then asked for again,
			// to compare with the one before.
			Console.WriteLine ($"Reported lost or stolen: status {(await sdk.GetAccountSummary (card)).Status}");
			sdk.ResolveWalletError (card, PayProvider.Google, 0).Subscribe (new StatusPrinter ());

			await sdk.Logout ();
			// IsLoggedIn is printed after logout to show its new value.
			Console.WriteLine ($"Logged out: logged in {sdk.IsLoggedIn}");
		}
	}
}

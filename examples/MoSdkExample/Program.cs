// Example for 007 (MoXamarinSdk): the merchant-offers SDK calls that no page makes, printing what the library returns.
using System;
using System.Threading.Tasks;
using MoXamarinSdk;
using MoXamarinSdk.Models;

namespace MoSdkExample
{
	static class Program
	{
		static async Task Main ()
		{
			IMoSdk sdk = new MoSdk (MoXamarinSdk.Environment.Beta, "mo-subscription", 201);
			// The token is set straight after construction, before the first SDK call.
			sdk.SetAuthenticationToken ("b2c-token");

			var card = new CardModel ("ACC-1001", "CO-7", Processor.Au);
			// UTC bounds for the history: midnight on December 1 to midnight on December 31.
			var start = new DateTime (2026, 12, 1, 0, 0, 0, DateTimeKind.Utc);
			var end = new DateTime (2026, 12, 31, 0, 0, 0, DateTimeKind.Utc);
			var page = await sdk.GetTransactionHistory (card, 0, 4, start, end, true);
			Console.WriteLine ($"Card {page.ExternalAccountId}, December 2026: {page.ResultsCount} from {page.ResultsOffset} of {page.TotalCount} transactions");
			// DiscountAmount may be null, and ?. then prints nothing in its place.
			foreach (var t in page.Transactions)
				Console.WriteLine ($"  {t.Date:yyyy-MM-dd HH:mm} {t.Id} {t.Description} (MCC {t.MccCode}): {t.BaseAmount.amount} {t.BaseAmount.currencyCode}, offer discount {t.DiscountAmount?.amount}, balance {t.RunningBalance.amount}");

			// ShowMapOffers is expected to throw NotSupportedException on Android; catching it
			// lets the example run to its end.
			try {
				sdk.ShowMapOffers ("#0055A4", new [] { Benefit.MealsAndEntertainment }, null);
			} catch (NotSupportedException) {
				Console.WriteLine ("ShowMapOffers: not supported on Android");
			}
		}
	}
}

// Stand-in for the card SDK's back end (com.eldevex.sdk.pays): the card accounts it answers for, kept in memory.
using System.Collections.Generic;

namespace JavaSdks.Pays
{
	/// <summary>A card account as the card program holds it.</summary>
	public sealed class CardAccount
	{
		public string ExternalAccountId { get; set; }
		public string CardNumber { get; set; }
		public double Balance { get; set; }
		public string CurrencyCode { get; set; }
		/// <summary>One of the AccountSummaryEntity status codes (2 active, 3 inactive, 31 lost or stolen...).</summary>
		public int Status { get; set; }
		public bool PlasticEnabled { get; set; }
		public string PlasticExpirationDate { get; set; }
	}

	/// <summary>The card accounts, by external account id.</summary>
	public static class CardAccounts
	{
		static readonly Dictionary<string, CardAccount> accounts = new Dictionary<string, CardAccount> ();

		public static void Add (CardAccount account)
		{
			lock (accounts)
				accounts [account.ExternalAccountId] = account;
		}

		public static CardAccount Find (string externalAccountId)
		{
			lock (accounts)
				return externalAccountId != null && accounts.TryGetValue (externalAccountId, out var account) ? account : null;
		}
	}
}

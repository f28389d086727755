// Stand-in for the merchant-offers Java SDK (com.eldevex.merchantoffers.sdk MoSdk, its Companion and the SDK instance), played in the JVM stand-in.
using System;
using System.Linq;
using ReactiveX;
using StandIn;
using Single = ReactiveX.Single;

namespace JavaSdks.MerchantOffers
{
	/// <summary>The Kotlin interface MoSdk: its static side holds the Companion object.</summary>
	[JavaClass ("com/eldevex/merchantoffers/sdk/MoSdk")]
	public static class MoSdk
	{
		[JavaField ("Companion", "Lcom/eldevex/merchantoffers/sdk/MoSdk$Companion;")]
		public static readonly MoSdkCompanion Companion = new MoSdkCompanion ();
	}

	[JavaClass ("com/eldevex/merchantoffers/sdk/MoSdk$Companion")]
	public sealed class MoSdkCompanion
	{
		[JavaMethod ("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/eldevex/merchantoffers/sdk/Environment;Z)Lcom/eldevex/merchantoffers/sdk/MoSdk;")]
		public MoSdkImpl Create (object context, string subscriptionKey, string clientId, Environment environment, bool debug) =>
			new MoSdkImpl (clientId);
	}

	/// <summary>The SDK instance: a session (the authentication token) for one client, and the calls made in it.</summary>
	[JavaClass ("com/eldevex/merchantoffers/sdk/MoSdkImpl", "com/eldevex/merchantoffers/sdk/MoSdk")]
	public sealed class MoSdkImpl
	{
		public const int Unauthorized = 401;
		public const int NotFound = 404;
		public const string NoToken = "No authentication token: call setAuthenticationToken first.";
		const double EarthRadiusInMeters = 6371008.8;

		readonly string clientId;
		string token;

		internal MoSdkImpl (string clientId)
		{
			this.clientId = clientId;
		}

		[JavaMethod ("setAuthenticationToken", "(Ljava/lang/String;)V")]
		public void SetAuthenticationToken (string token) => this.token = token;

		/// <summary>The stores within the radius whose offer is for one of the benefits, nearest first.</summary>
		[JavaMethod ("getLocalOffers", "(DDI[Lcom/eldevex/merchantoffers/sdk/models/Benefit;)Lio/reactivex/Single;")]
		public Single GetLocalOffers (double latitude, double longitude, int radiusInMeters, object[] benefits) => Single.FromCallable (() => {
			RequireSession ();
			return OffersData.Current.JavaStores
				.Where (s => s.OfferInfo != null && benefits.Contains (s.OfferInfo.GetBenefitType ()) && s.GetLatitude () != null && s.GetLongitude () != null)
				.Select (s => (Store: s, Distance: DistanceInMeters (latitude, longitude, s.GetLatitude ().Value, s.GetLongitude ().Value)))
				.Where (s => s.Distance <= radiusInMeters)
				.OrderBy (s => s.Distance)
				.Select (s => s.Store)
				.ToList ();
		});

		/// <summary>The provider's link for this session: its configured address with the client id and token.</summary>
		[JavaMethod ("getExternalOfferProviderUri", "(Lcom/eldevex/merchantoffers/sdk/models/ExternalOfferProvider;)Lio/reactivex/Single;")]
		public Single GetExternalOfferProviderUri (ExternalOfferProvider provider) => Single.FromCallable (() => {
			RequireSession ();
			if (!OffersData.Current.ExternalOfferProviders.TryGetValue (provider.Name, out var link))
				throw new MoSdkError (NotFound, $"No link for the offer provider {provider.Name}.");
			var server = OffersData.Server ?? throw new MoSdkError (NotFound, "No offers server: the host names it (OffersData.Server).");
			return $"{new Uri (server, link)}?client_id={Uri.EscapeDataString (clientId)}&token={Uri.EscapeDataString (token)}";
		});

		/// <summary>The card's transactions in the date range (either end open when null), newest first, one page of them.</summary>
		[JavaMethod ("getTransactionHistory", "(Lcom/eldevex/sdk/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;")]
		public Single GetTransactionHistory (object card, int offset, int limit, Java.Util.Date startDate, Java.Util.Date endDate, bool includeDiscount) => Single.FromCallable (() => {
			RequireSession ();
			var id = Jvm.Call<string> (card, "getExternalAccountId", "()Ljava/lang/String;");
			var matching = OffersData.Current.Transactions
				.Where (t => t.ExternalAccountId == id)
				.Where (t => (startDate == null || t.Date.ToUnixTimeMilliseconds () >= startDate.Time) && (endDate == null || t.Date.ToUnixTimeMilliseconds () <= endDate.Time))
				.OrderByDescending (t => t.Date)
				.ToList ();
			var page = matching.Skip (offset).Take (limit)
				.Select (t => new TransactionModel (t, includeDiscount ? Discount (t) : null))
				.ToList ();
			return new TransactionsModel (id, offset, matching.Count, page);
		});

		void RequireSession ()
		{
			if (token == null)
				throw new MoSdkError (Unauthorized, NoToken);
		}

		/// <summary>What the offer of the transaction's store takes off a purchase (nothing for other transactions).</summary>
		static CurrencyModel Discount (TransactionRecord transaction)
		{
			var offer = OffersData.Current.FindStore (transaction.StoreId)?.OfferInfo;
			var purchaseInCents = (int) Math.Round (-transaction.BaseAmount * 100);
			var cents = offer == null ? 0 : offer.DiscountInCents (purchaseInCents);
			return new CurrencyModel (cents / 100.0, transaction.CurrencyCode);
		}

		/// <summary>Great-circle distance (haversine) on the mean Earth sphere.</summary>
		static double DistanceInMeters (double latitude1, double longitude1, double latitude2, double longitude2)
		{
			double Radians (double degrees) => degrees * Math.PI / 180;
			var dLatitude = Radians (latitude2 - latitude1);
			var dLongitude = Radians (longitude2 - longitude1);
			var h = Math.Pow (Math.Sin (dLatitude / 2), 2) + Math.Cos (Radians (latitude1)) * Math.Cos (Radians (latitude2)) * Math.Pow (Math.Sin (dLongitude / 2), 2);
			return 2 * EarthRadiusInMeters * Math.Asin (Math.Sqrt (h));
		}
	}
}

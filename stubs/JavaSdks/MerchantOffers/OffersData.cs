// Stand-in for the merchant-offers SDK's back end: the stores, offers, provider links and card transactions of MerchantOffers/merchant-offers.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace JavaSdks.MerchantOffers
{
	/// <summary>The data file, read once from beside this assembly; the SDK's answers are computed from it.</summary>
	public sealed class OffersData
	{
		public const string FileName = "MerchantOffers/merchant-offers.json";

		static readonly Lazy<OffersData> current = new Lazy<OffersData> (() => Load (Path.Combine (Path.GetDirectoryName (typeof (OffersData).Assembly.Location), FileName)));

		public static OffersData Current => current.Value;

		/// <summary>The offers' server, which the data's provider links are on: the back-end stand-in, as the host names it (the launcher's --backend).</summary>
		public static Uri Server { get; set; }

		/// <summary>The link of each external offer provider (by its ExternalOfferProvider name) on <see cref="Server"/>, before the session's parameters.</summary>
		public Dictionary<string, string> ExternalOfferProviders { get; set; } = new Dictionary<string, string> ();

		public List<StoreRecord> Stores { get; set; } = new List<StoreRecord> ();

		public List<TransactionRecord> Transactions { get; set; } = new List<TransactionRecord> ();

		/// <summary>The stores as the SDK hands them out, each with its offer.</summary>
		public List<Store> JavaStores { get; private set; }

		public static OffersData Load (string file)
		{
			var data = JsonSerializer.Deserialize<OffersData> (File.ReadAllText (file), new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
			data.JavaStores = data.Stores.Select (s => new Store (s, s.Offer == null ? null : new OfferInfo (s.Offer.Id, OfferType.Named (s.Offer.OfferType),
				s.Offer.AmountInCents, s.Offer.Percentage, s.Offer.PercentageMaxAmountInCents, s.Offer.MinTransactionAmountInCents,
				s.Offer.MaxTransactionAmountInCents, Benefit.Named (s.Offer.BenefitType)))).ToList ();
			return data;
		}

		public Store FindStore (string id) => id == null ? null : JavaStores.FirstOrDefault (s => s.GetId () == id);
	}

	public sealed class StoreRecord
	{
		public string Id { get; set; }
		public string MerchantName { get; set; }
		public string StoreName { get; set; }
		public string AddressLine1 { get; set; }
		public string AddressLine2 { get; set; }
		public string Suburb { get; set; }
		public string Postcode { get; set; }
		public string State { get; set; }
		public double? Latitude { get; set; }
		public double? Longitude { get; set; }
		public string ContactName { get; set; }
		public string ContactEmail { get; set; }
		public string GooglePlaceIdentifier { get; set; }
		public OfferRecord Offer { get; set; }
	}

	public sealed class OfferRecord
	{
		public string Id { get; set; }
		/// <summary>An OfferType name: FixedAmount or Percentage.</summary>
		public string OfferType { get; set; }
		public int? AmountInCents { get; set; }
		public double? Percentage { get; set; }
		public int? PercentageMaxAmountInCents { get; set; }
		public int? MinTransactionAmountInCents { get; set; }
		public int? MaxTransactionAmountInCents { get; set; }
		/// <summary>A Benefit name: LivingExpenses or MealsAndEntertainment.</summary>
		public string BenefitType { get; set; }
	}

	/// <summary>A card transaction; a purchase at a store of the data (StoreId) earns that store's offer as its discount.</summary>
	public sealed class TransactionRecord
	{
		public string ExternalAccountId { get; set; }
		public string Id { get; set; }
		public string ParentId { get; set; }
		public string TypeId { get; set; }
		public string TypeDescription { get; set; }
		public DateTimeOffset Date { get; set; }
		public string Description { get; set; }
		public int MccCode { get; set; }
		public string Category { get; set; }
		public string StoreId { get; set; }
		public string CurrencyCode { get; set; }
		/// <summary>Negative for a purchase, positive for money put on the card.</summary>
		public double BaseAmount { get; set; }
		public double RunningBalance { get; set; }
		public double FeeTotal { get; set; }
	}
}

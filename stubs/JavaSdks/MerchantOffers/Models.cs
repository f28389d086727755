// Stand-in for the merchant-offers SDK's Java enums, models and error (com.eldevex.merchantoffers.sdk), played in the JVM stand-in.
using System;
using System.IO;
using System.Linq;
using StandIn;

namespace JavaSdks.MerchantOffers
{
	/// <summary>A constant of a Java enum: one object per constant, so Java and the bindings compare them by identity.</summary>
	public abstract class JavaEnum
	{
		/// <summary>
		/// Each Java enum constant is one shared object that Named finds by name, throwing
		/// InvalidDataException for an unknown name. OfferInfo holds a store's offer and computes
		/// its discount in cents from a purchase. Store exposes a StoreRecord's fields together
		/// with that offer, and takes its benefit from the offer. MoSdkError carries an HTTP status
		/// code with its message.
		/// </summary>
		protected JavaEnum (string name)
		{
			Name = name;
		}

		public string Name { get; }

		public override string ToString () => Name;

		/// <summary>The constant of that name, as Java's valueOf finds it (for names read from the data file).</summary>
		public static T Named<T> (string name, params T[] values) where T : JavaEnum =>
			values.FirstOrDefault (v => v.Name == name) ?? throw new InvalidDataException ($"No {typeof (T).Name} constant '{name}'.");
	}

	[JavaClass ("com/eldevex/merchantoffers/sdk/Environment", "java/lang/Enum")]
	public sealed class Environment : JavaEnum
	{
		[JavaField ("Beta", "Lcom/eldevex/merchantoffers/sdk/Environment;")]
		public static readonly Environment Beta = new Environment ("Beta");

		[JavaField ("PreProd", "Lcom/eldevex/merchantoffers/sdk/Environment;")]
		public static readonly Environment PreProd = new Environment ("PreProd");

		[JavaField ("Prod", "Lcom/eldevex/merchantoffers/sdk/Environment;")]
		public static readonly Environment Prod = new Environment ("Prod");

		Environment (string name) : base (name)
		{
		}
	}

	[JavaClass ("com/eldevex/merchantoffers/sdk/models/Benefit", "java/lang/Enum")]
	public sealed class Benefit : JavaEnum
	{
		[JavaField ("LivingExpenses", "Lcom/eldevex/merchantoffers/sdk/models/Benefit;")]
		public static readonly Benefit LivingExpenses = new Benefit ("LivingExpenses");

		[JavaField ("MealsAndEntertainment", "Lcom/eldevex/merchantoffers/sdk/models/Benefit;")]
		public static readonly Benefit MealsAndEntertainment = new Benefit ("MealsAndEntertainment");

		Benefit (string name) : base (name)
		{
		}

		public static Benefit Named (string name) => Named (name, LivingExpenses, MealsAndEntertainment);
	}

	[JavaClass ("com/eldevex/merchantoffers/sdk/models/ExternalOfferProvider", "java/lang/Enum")]
	public sealed class ExternalOfferProvider : JavaEnum
	{
		[JavaField ("EonX", "Lcom/eldevex/merchantoffers/sdk/models/ExternalOfferProvider;")]
		public static readonly ExternalOfferProvider EonX = new ExternalOfferProvider ("EonX");

		[JavaField ("FrequentValues", "Lcom/eldevex/merchantoffers/sdk/models/ExternalOfferProvider;")]
		public static readonly ExternalOfferProvider FrequentValues = new ExternalOfferProvider ("FrequentValues");

		ExternalOfferProvider (string name) : base (name)
		{
		}
	}

	[JavaClass ("com/eldevex/merchantoffers/sdk/models/OfferType", "java/lang/Enum")]
	public sealed class OfferType : JavaEnum
	{
		[JavaField ("FixedAmount", "Lcom/eldevex/merchantoffers/sdk/models/OfferType;")]
		public static readonly OfferType FixedAmount = new OfferType ("FixedAmount");

		[JavaField ("Percentage", "Lcom/eldevex/merchantoffers/sdk/models/OfferType;")]
		public static readonly OfferType Percentage = new OfferType ("Percentage");

		OfferType (string name) : base (name)
		{
		}

		public static OfferType Named (string name) => Named (name, FixedAmount, Percentage);
	}

	/// <summary>A store's offer: a fixed amount off or a percentage (capped), for purchases within the min/max amounts.</summary>
	[JavaClass ("com/eldevex/merchantoffers/sdk/models/OfferInfo")]
	public sealed class OfferInfo
	{
		readonly string id;
		readonly OfferType offerType;
		readonly int? amountInCents;
		readonly double? percentage;
		readonly int? percentageMaxAmountInCents;
		readonly int? minTransactionAmountInCents;
		readonly int? maxTransactionAmountInCents;
		readonly Benefit benefitType;

		public OfferInfo (string id, OfferType offerType, int? amountInCents, double? percentage, int? percentageMaxAmountInCents,
			int? minTransactionAmountInCents, int? maxTransactionAmountInCents, Benefit benefitType)
		{
			this.id = id;
			this.offerType = offerType;
			this.amountInCents = amountInCents;
			this.percentage = percentage;
			this.percentageMaxAmountInCents = percentageMaxAmountInCents;
			this.minTransactionAmountInCents = minTransactionAmountInCents;
			this.maxTransactionAmountInCents = maxTransactionAmountInCents;
			this.benefitType = benefitType;
		}

		[JavaMethod ("getId", "()Ljava/lang/String;")]
		public string GetId () => id;

		[JavaMethod ("getOfferType", "()Lcom/eldevex/merchantoffers/sdk/models/OfferType;")]
		public OfferType GetOfferType () => offerType;

		[JavaMethod ("getAmountInCents", "()Ljava/lang/Integer;")]
		public int? GetAmountInCents () => amountInCents;

		[JavaMethod ("getPercentage", "()Ljava/lang/Double;")]
		public double? GetPercentage () => percentage;

		[JavaMethod ("getPercentageMaxAmountInCents", "()Ljava/lang/Integer;")]
		public int? GetPercentageMaxAmountInCents () => percentageMaxAmountInCents;

		[JavaMethod ("getMinTransactionAmountInCents", "()Ljava/lang/Integer;")]
		public int? GetMinTransactionAmountInCents () => minTransactionAmountInCents;

		[JavaMethod ("getMaxTransactionAmountInCents", "()Ljava/lang/Integer;")]
		public int? GetMaxTransactionAmountInCents () => maxTransactionAmountInCents;

		[JavaMethod ("getBenefitType", "()Lcom/eldevex/merchantoffers/sdk/models/Benefit;")]
		public Benefit GetBenefitType () => benefitType;

		/// <summary>
		/// The discount on a purchase of that many cents: nothing below the minimum; a percentage counts the purchase up
		/// to the maximum and is capped at its maximum discount; a fixed amount never exceeds the purchase.
		/// </summary>
		public int DiscountInCents (int purchaseInCents)
		{
			if (purchaseInCents <= 0 || purchaseInCents < (minTransactionAmountInCents ?? 0))
				return 0;
			if (offerType == OfferType.FixedAmount)
				return Math.Min (amountInCents ?? 0, purchaseInCents);
			var counted = Math.Min (purchaseInCents, maxTransactionAmountInCents ?? purchaseInCents);
			var discount = (int) Math.Floor (counted * (percentage ?? 0) / 100);
			return Math.Min (discount, percentageMaxAmountInCents ?? discount);
		}
	}

	/// <summary>A store with its offer and position, as getLocalOffers returns it; its benefit is its offer's.</summary>
	[JavaClass ("com/eldevex/merchantoffers/sdk/models/Store")]
	public sealed class Store
	{
		readonly StoreRecord record;

		public Store (StoreRecord record, OfferInfo offerInfo)
		{
			this.record = record;
			OfferInfo = offerInfo;
		}

		public OfferInfo OfferInfo { get; }

		[JavaMethod ("getId", "()Ljava/lang/String;")]
		public string GetId () => record.Id;

		[JavaMethod ("getMerchantName", "()Ljava/lang/String;")]
		public string GetMerchantName () => record.MerchantName;

		[JavaMethod ("getStoreName", "()Ljava/lang/String;")]
		public string GetStoreName () => record.StoreName;

		[JavaMethod ("getAddressLine1", "()Ljava/lang/String;")]
		public string GetAddressLine1 () => record.AddressLine1;

		[JavaMethod ("getAddressLine2", "()Ljava/lang/String;")]
		public string GetAddressLine2 () => record.AddressLine2;

		[JavaMethod ("getSuburb", "()Ljava/lang/String;")]
		public string GetSuburb () => record.Suburb;

		[JavaMethod ("getPostcode", "()Ljava/lang/String;")]
		public string GetPostcode () => record.Postcode;

		[JavaMethod ("getState", "()Ljava/lang/String;")]
		public string GetState () => record.State;

		[JavaMethod ("getLatitude", "()Ljava/lang/Double;")]
		public double? GetLatitude () => record.Latitude;

		[JavaMethod ("getLongitude", "()Ljava/lang/Double;")]
		public double? GetLongitude () => record.Longitude;

		[JavaMethod ("getContactName", "()Ljava/lang/String;")]
		public string GetContactName () => record.ContactName;

		[JavaMethod ("getContactEmail", "()Ljava/lang/String;")]
		public string GetContactEmail () => record.ContactEmail;

		[JavaMethod ("getGooglePlaceIdentifier", "()Ljava/lang/String;")]
		public string GetGooglePlaceIdentifier () => record.GooglePlaceIdentifier;

		[JavaMethod ("getBenefitType", "()Lcom/eldevex/merchantoffers/sdk/models/Benefit;")]
		public Benefit GetBenefitType () => OfferInfo?.GetBenefitType ();

		[JavaMethod ("getOfferInfo", "()Lcom/eldevex/merchantoffers/sdk/models/OfferInfo;")]
		public OfferInfo GetOfferInfo () => OfferInfo;
	}

	/// <summary>The error every failed merchant-offers call reports: an HTTP status code and a message.</summary>
	[JavaClass ("com/eldevex/merchantoffers/sdk/exception/MoSdkError", "java/lang/Exception")]
	public sealed class MoSdkError : JavaThrowable
	{
		readonly int statusCode;

		public MoSdkError (int statusCode, string message) : base (message)
		{
			this.statusCode = statusCode;
		}

		[JavaMethod ("getStatusCode", "()I")]
		public int GetStatusCode () => statusCode;
	}
}

/*
 * Managed models for stores and their offers, filled by StoreMapper and OfferMapper from native
 * results. Most fields are copied directly; nullable ones reflect values the native side may leave
 * empty.
 */
namespace MoXamarinSdk.Models
{
    /// <summary>
    /// Location and contact details come from the native store, and Offer is null when the store
    /// carries no offer.
    /// </summary>
    public class Store
    {
        public string Id { get; set; }

        public string MerchantName { get; set; }

        public string StoreName { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string Suburb { get; set; }

        public string Postcode { get; set; }

        public string State { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }

        public string ContactName { get; set; }

        public string ContactEmail { get; set; }

        /// <summary>
        /// StoreMapper does not set this property, so it stays null for stores returned by
        /// LocalOffers.
        /// </summary>
        public string Currency { get; set; }

        public string GooglePlaceIdentifier { get; set; }

        public Benefit? BenefitType { get; set; }

        public Offer Offer { get; set; }
    }

    /// <summary>
    /// Amounts are whole cents, so 250 means 2.50 in the currency unit. Percentage-type offers use
    /// Percentage and its cents cap.
    /// </summary>
    public class Offer
    {
        public string Id { get; set; }
        public OfferType? OfferType { get; set; }
        public int? AmountInCents { get; set; }
        public double? Percentage { get; set; }
        public int? PercentageMaxAmountInCents { get; set; }
        public int? MinTransactionAmountInCents { get; set; }
        public int? MaxTransactionAmountInCents { get; set; }
        public Benefit? BenefitType { get; set; }
    }
}

/*
 * Says whether an offer is a fixed cash amount or a percentage.
 */
namespace MoXamarinSdk.Models
{
    public enum OfferType
    {
        Percentage,
        FixedAmount
    }
}

/*
 * Selects which external provider's URI ExternalOfferProviderUri resolves.
 */
namespace MoXamarinSdk.Models
{
    public enum ExternalOfferProvider
    {
        EonX,
        FrequentValues
    }
}

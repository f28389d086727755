/*
 * Brands the app can run as; Evrarex is the default value.
 */
namespace QUALERIO.Mobile.Entities
{
    public enum BrandType
    {
        Evrarex,
        ZalroDor,
    }
}

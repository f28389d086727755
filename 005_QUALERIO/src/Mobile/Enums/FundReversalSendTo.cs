/*
 * Reversal destinations, each tagged with a Description text from the toolkit attribute.
 */
using DarkIce.Toolkit.Core.Attributes;

namespace QUALERIO.Mobile.Enums
{
    public enum FundReversalSendTo
    {
        [Description("SendToSuperannuation")]
        Superannuation = 0,
        [Description("SendToTaxedAsWages")]
        TaxedAsWages = 1
    }
}

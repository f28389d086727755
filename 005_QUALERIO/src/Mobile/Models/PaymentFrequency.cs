/*
 * Numeric values 2 to 4 differ from the Order ranks 1 to 3, so neither can stand in for the other.
 */
using DarkIce.Toolkit.Core.Attributes;

namespace QUALERIO.Mobile.Models
{
    public enum PaymentFrequency
    {
        [Description("Weekly"), Order(1)]
        Weekly = 2,

        [Description("Fortnightly"), Order(2)]
        Fortnightly = 3,

        [Description("Monthly"), Order(3)]
        Monthly = 4,
    }
}

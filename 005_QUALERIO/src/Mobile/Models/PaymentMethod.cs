/*
 * Payment methods numbered 1 and 6, with separate Order ranks 1 and 2.
 */
using DarkIce.Toolkit.Core.Attributes;

namespace QUALERIO.Mobile.Models
{
    public enum PaymentMethod
    {
        [Description("Funds transfer"), Order(1)]
        FundsTransfer = 1,

        [Description("BPay"), Order(2)]
        BPay = 6
    }
}

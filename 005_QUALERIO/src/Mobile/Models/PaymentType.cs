/*
 * Payment types with Description labels and Order ranks one above their numeric values.
 */
using DarkIce.Toolkit.Core.Attributes;

namespace QUALERIO.Mobile.Models
{
    public enum PaymentType
    {
        [Description("Direct payment"), Order(1)]
        DirectPayment = 0,

        [Description("Reimbursement"), Order(2)]
        Reimbursement = 1
    }
}

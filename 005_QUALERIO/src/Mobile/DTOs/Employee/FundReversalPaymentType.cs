/*
 * Holds one payment type, LumpSum, fixed at numeric value 2 with a matching Description.
 */
using System.ComponentModel;

namespace QUALERIO.Mobile.DTOs.Employee
{
    public enum FundReversalPaymentType
    {
        [Description("LumpSum")]
        LumpSum = 2,
    }
}

/*
 * Reversal targets, with Super as zero and Payroll as one, each with a Description text.
 */
using System.ComponentModel;

namespace QUALERIO.Mobile.DTOs.Employee
{
    public enum FundReversalType
    {
        [Description("Super")]
        Super = 0,
        [Description("Payroll")]
        Payroll = 1,
    }
}

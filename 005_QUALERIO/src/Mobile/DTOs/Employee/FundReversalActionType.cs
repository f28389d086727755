/*
 * Fund reversal actions, each with a matching Description text.
 */
using System.ComponentModel;

namespace QUALERIO.Mobile.DTOs.Employee
{
    public enum FundReversalActionType
    {
        [Description("Add")]
        Add = 0,
        [Description("Delete")]
        Delete = 1,
    }
}

/*
 * Transaction direction filter; All is zero, the default, and each member carries a Description
 * label.
 */
using DarkIce.Toolkit.Core.Attributes;

namespace QUALERIO.Mobile.Models
{
    public enum TransactionType
    {
        [Description("All")]
        All = 0,

        [Description("Incoming")]
        Incoming = 1,

        [Description("Outgoing")]
        Outgoing = 2
    }
}

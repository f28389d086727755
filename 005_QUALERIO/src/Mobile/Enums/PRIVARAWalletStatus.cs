/*
 * Wallet statuses backed by ulong; Unavailable is zero, the default.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum PRIVARAWalletStatus : ulong
    {
        Unavailable = 0,
        Available = 1,
        Cancelled = 2,
        Added = 3
    }
}

/*
 * Token statuses backed by ulong; Active is zero, the default.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum PRIVARATokenStatus : ulong
    {
        Active = 0,
        Unmapped = 1,
        Suspended = 2,
        Unknown = 3
    }
}

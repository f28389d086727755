/*
 * Account statuses with fixed ulong codes; Unknown is listed last but is zero, so an unset value
 * reads as Unknown.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum PRIVARAAccountStatus : ulong
    {
        PreActive = 1,
        Active = 2,
        Inactive = 3,
        Expired = 4,
        Closed = 5,
        PrivaraInactive = 11,
        InactivePinTriesExceeded = 20,
        LostStolen = 31,
        SuspectedFraud = 32,
        Deactivated = 41,
        Replaced = 42,
        Locked = 43,
        Unknown = 0
    }
}

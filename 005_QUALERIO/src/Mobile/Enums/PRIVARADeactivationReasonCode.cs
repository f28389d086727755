namespace QUALERIO.Mobile.Enums
{
    public enum PRIVARADeactivationReasonCode : ulong
    {
        /// <summary>
        /// The codes match the same statuses in PRIVARAAccountStatus, which are 3, 5 and 31.
        /// </summary>
        Inactive = 3,
        ClosedCancelled = 5,
        LostStolen = 31
    }
}

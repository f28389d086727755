namespace QUALERIO.Mobile.Messages
{
    /// <summary>
    /// MessagingCenter sender type of "AtCapUpdatedMessage": the at-cap hold state changed, so the
    /// menu's notification badge is read again from AppSettings.
    /// </summary>
    public class AtCapOnHoldUpdatedMessage
    {
    }
}

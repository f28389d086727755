namespace QUALERIO.Mobile.Entities
{
    /// <summary>The last push notification received (IPushNotification.Push).</summary>
    public class PushNotificationDetails
    {
    }
}

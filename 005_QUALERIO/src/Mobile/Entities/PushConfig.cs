namespace QUALERIO.Mobile.Entities
{
    /// <summary>The push-notification hub a device registers with (IPushNotification.Config, RegisterPush).</summary>
    public class PushConfig
    {
    }
}

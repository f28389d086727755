/*
 * Declares one synchronous void request for push notification permission.
 */
namespace QUALERIO.Mobile.Services.Contracts
{
    public interface IPermissionService
    {
        void RequestPushNotificationPermission();
    }
}

/*
 * Lets shared code show a toast, which is short unless longDuration is true.
 */
namespace QUALERIO.Mobile
{
    public interface IDeviceHelper
    {
        void ShowToast(string message, bool longDuration = false);
    }
}

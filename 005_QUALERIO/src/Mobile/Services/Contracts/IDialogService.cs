/*
 * User-facing dialogs, toasts, HUDs and loading indicators, all awaited as tasks.
 */
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Services.Contracts
{
    public interface IDialogService
    {
        Task ShowAlert(string title, string message, string okText = "OK");

        /// <summary>
        /// With a cancel button the alert returns a bool for the user's choice; the other overload
        /// only waits and defaults okText to OK.
        /// </summary>
        Task<bool> ShowAlert(string title, string message, string okText, string cancelText);

        Task<string> ShowActionSheet(string title, string cancel, string destruction, params string[] buttons);

        Task ShowToast(string message, int timeoutMs = 1000);

        Task ShowSuccessHUD(string message);

        Task ShowErrorHUD(string message);

        Task ShowProgress(string message);

        Task ShowLoading();

        Task HideLoading();

        Task Dismiss();
    }
}

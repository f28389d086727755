/*
 * Builds the mobile-data warning as a stack holding a bound message, a "don't show this again"
 * check box and a proceed button. Each is bound by name to the page's view model, so the page
 * itself has no logic.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The warning before photos are uploaded over mobile data.</summary>
    public class CellularWarningContentPage : BasePage<CellularWarningViewModel>
    {
        public CellularWarningContentPage()
        {
            Title = "Mobile data";
            var message = new Label();
            message.SetBinding(Label.TextProperty, "Message");
            var hide = new CustomCheckBox { Text = "Don't show this again" };
            hide.SetBinding(CustomCheckBox.IsCheckedProperty, "DontShowAgain");
            var proceed = new Button { Text = QUALERIO.Mobile.Resources.AppText.Claim.ProceedButtonText };
            // The button's enabled state follows ContinueCommand's CanExecute.
            proceed.SetBinding(Button.CommandProperty, "ContinueCommand");
            Content = new StackLayout { Padding = 20, Children = { message, hide, proceed } };
        }
    }
}

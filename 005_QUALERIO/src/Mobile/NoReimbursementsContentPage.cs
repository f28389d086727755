/*
 * Builds, in code, a page that shows the CMS text under Claim/NoReimbursementsMessage above an OK
 * button whose command is the view model's DoneCommand.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The user has no account that claims are paid into.</summary>
    public class NoReimbursementsContentPage : BasePage<NoClaimViewModel>
    {
        public NoReimbursementsContentPage()
        {
            Title = "Make a claim";
            ViewModel.Message = CMS.GetValue("Claim", "NoReimbursementsMessage");
            var message = new Label();
            message.SetBinding(Label.TextProperty, "Message");
            var done = new Button { Text = QUALERIO.Mobile.Resources.AppText.CommonText.OKText };
            // The button has no click handler of its own, so what OK does is entirely up to
            // DoneCommand.
            done.SetBinding(Button.CommandProperty, "DoneCommand");
            Content = new StackLayout { Padding = 20, Children = { message, done } };
        }
    }
}

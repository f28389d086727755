/*
 * Builds a success page that has no navigation bar. It shows a fixed large heading from the
 * resource text, a second heading and body bound to SuccessViewModel, and a button that runs
 * ProceedCommand.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using SuccessText = QUALERIO.Mobile.Resources.AppText.Success;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>Set-up (or the move to B2C) is done: the heading, what it means, and on to the home page.</summary>
    public class SuccessPage : BasePage<SuccessViewModel>
    {
        public SuccessPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(SuccessViewModel.Title)));
            // Hiding the navigation bar also hides the bound Title and the bar's back button from
            // view.
            NavigationPage.SetHasNavigationBar(this, false);
            // Heading1Text is fixed when the page is built, while the second heading and the body
            // are bound and follow the view model.
            var heading1 = new Label { Text = SuccessText.Heading1Text };
            heading1.SetDynamicResource(StyleProperty, "Heading1LabelLarge");
            var heading2 = new Label();
            heading2.SetBinding(Label.TextProperty, nameof(SuccessViewModel.HeadingText));
            var body = new Label();
            body.SetBinding(Label.TextProperty, nameof(SuccessViewModel.BodyText));
            var button = new Button { Text = SuccessText.ButtonText };
            button.SetDynamicResource(StyleProperty, "PrimaryPillButton");
            button.SetBinding(Button.CommandProperty, nameof(SuccessViewModel.ProceedCommand));
            Content = new StackLayout { Padding = new Thickness(20, 60), Spacing = 16, Children = { heading1, heading2, body, button } };
        }
    }
}

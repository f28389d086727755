/*
 * Confirms a submitted claim. The title and message come from ClaimSubmittedViewModel, and the
 * claim number from the current user's claim. Appearing and the back button are both forwarded to
 * the view model, so back acts like Done.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The claim is in: its number and the submitted message; done ends the claim.</summary>
    public class ClaimSubmittedContentPage : ContentPage
    {
        readonly ClaimSubmittedViewModel viewModel;

        public ClaimSubmittedContentPage()
        {
            var app = (App)Application.Current;
            BindingContext = viewModel = new ClaimSubmittedViewModel();
            this.SetBinding(TitleProperty, "Title");
            var title = new Label { FontAttributes = FontAttributes.Bold };
            title.SetBinding(Label.TextProperty, "Title");
            // Read once here rather than bound; a null Claim leaves "Claim number " with nothing
            // after it.
            var claimNumber = new Label { Text = $"Claim number {app.User.Claim?.ClaimID}" };
            var message = new CustomWebView { HeightRequest = 200 };
            message.SetBinding(WebView.SourceProperty, "Message");
            var done = new Button { Text = "Done" };
            done.SetBinding(Button.CommandProperty, "DoneCommand");
            Content = new StackLayout { Padding = 20, Children = { title, claimNumber, message, done } };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Lets the view model refresh each time the page shows, after the base handling.
            viewModel.OnAppearing();
        }

        protected override bool OnBackButtonPressed()
        {
            // Back runs DoneCommand and returns true, so the platform never pops the page by
            // itself.
            viewModel.DoneCommand.Execute(null);
            return true;
        }
    }
}

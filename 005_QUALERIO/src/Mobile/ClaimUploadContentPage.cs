/*
 * Builds the claim upload screen in code, binding its message, progress bar, progress text and
 * cancel button to a ClaimUploadViewModel that the page creates itself. One cancel command serves
 * both the button and the view model: it cancels the upload and then has the App discard the
 * claim. Every appearance is forwarded to the view model's OnAppearing. Only the first appearance
 * shows the cancel button and starts the upload, so coming back to the page does not start a
 * second upload.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The claim's upload: it starts when the page shows, with its progress; cancelling discards the claim.</summary>
    public class ClaimUploadContentPage : ContentPage
    {
        readonly ClaimUploadViewModel viewModel;
        /// <summary>
        /// Set on the first OnAppearing and never cleared, so StartUpload runs at most once for
        /// each page instance.
        /// </summary>
        bool started;

        public ClaimUploadContentPage()
        {
            var app = (App)Application.Current;
            // The lambda reads the viewModel field when it runs, not when it is built. The field
            // is assigned a few lines below, before any command can fire.
            var cancel = new Command(() =>
            {
                viewModel.CancelUpload();
                app.DiscardClaim();
            });
            BindingContext = viewModel = new ClaimUploadViewModel(cancel);
            this.SetBinding(TitleProperty, "Title");
            var message = new Label();
            message.SetBinding(Label.TextProperty, "Message");
            message.SetBinding(IsVisibleProperty, "MessageVisible");
            var progress = new ProgressBar();
            progress.SetBinding(ProgressBar.ProgressProperty, "UploadProgress");
            var progressText = new Label();
            progressText.SetBinding(Label.TextProperty, "ProgressText");
            progressText.SetBinding(Label.TextColorProperty, "ProgressColor");
            var cancelButton = new Button { Text = QUALERIO.Mobile.Resources.AppText.CommonText.CancelText, Command = cancel };
            cancelButton.SetBinding(IsVisibleProperty, "CancelButtonVisible");
            Content = new StackLayout { Padding = 20, Children = { message, progress, progressText, cancelButton } };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel.OnAppearing();
            if (started)
                return;
            started = true;
            viewModel.CancelButtonVisible = true;
            // The cancel button is made visible before the upload starts, so it can be pressed
            // while the upload is still in progress.
            viewModel.StartUpload();
        }
    }
}

/*
 * Runs the contact form page for its ContactUsViewModel and reacts to the view model's submit
 * results. While visible, it listens for "SubmitSuccess", which confirms and pops the page, and
 * "SubmitFailure", which asks the user to retry. It forwards a string navigation parameter to the
 * view model.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactUsContentPage : BasePage<ContactUsViewModel>
    {
        public ContactUsContentPage()
        {
            InitializeComponent();
        }

        private void SubscribetoMessages()
        {
            MessagingCenter.Subscribe<ContactUsViewModel>(this, "SubmitSuccess", async (vm) =>
             {
                await DisplayAlert("", "Your question has been submitted", "OK");
                // Popping only after the alert is dismissed keeps the confirmation visible first.
                await Navigation.PopAsync();
             });

            MessagingCenter.Subscribe<ContactUsViewModel>(this, "SubmitFailure", async (vm) =>
            {
                await DisplayAlert("", "Your question was not submitted. PLease try again.", "OK");
            });
        }

        private void UnsubscribeFromMessages()
        {
            MessagingCenter.Unsubscribe<ContactUsViewModel>(this, "SubmitSuccess");
            MessagingCenter.Unsubscribe<ContactUsViewModel>(this, "SubmitFailure");
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            SubscribetoMessages();
        }

        protected override void OnDisappearing()
        {
            // Removing both subscriptions each time the page disappears balances the subscribe in
            // every OnAppearing, so the handlers never run twice.
            UnsubscribeFromMessages();
            base.OnDisappearing();
        }
        public override void NavigationParams<TNavParams>(TNavParams navParams)
        {
            try
            {
                // Parameters that are not strings become null here, and they and empty strings are
                // ignored.
                var paramString = navParams as string;
                if (!string.IsNullOrEmpty(paramString))
                {
                    ViewModel.SetParams(paramString);
                }
            }
            catch(System.Exception ex)
            {
                Helpers.Logging.LogError(ex);
            }
        }
    }
}

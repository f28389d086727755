/*
 * Confirmation page shown once an enquiry is sent: a bold title, the submitted message and one
 * button that leaves the page.
 */
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile
{
    /// <summary>The enquiry is in: the submitted message; done goes back to the home page.</summary>
    public class EnquiryConfirmContentPage : ContentPage
    {
        public EnquiryConfirmContentPage()
        {
            Title = AppText.LeadGeneration.EnquirySubmittedMessageTitle;
            var done = new Button { Text = AppText.LeadGeneration.DismissFormButtonText };
            // The handler first asks the app's Page to pop to its root without awaiting, then
            // awaits this page's own PopToRootAsync, so both navigation paths end at their root.
            done.Clicked += async (s, e) =>
            {
                ((App)Application.Current).Page.PopToRoot();
                await Navigation.PopToRootAsync();
            };
            Content = new StackLayout
            {
                Padding = new Thickness(20),
                Children = { new Label { Text = AppText.LeadGeneration.EnquirySubmittedMessageTitle, FontAttributes = FontAttributes.Bold }, new Label { Text = AppText.LeadGeneration.EnquirySubmittedMessageText }, done }
            };
        }
    }
}

/*
 * Builds the novated-lease enquiry form in code against NovatedLeaseEnquiryViewModel. The renewal
 * picker shows only while IsRenewal is true. Name, phone, email and preferred time are Entry
 * fields made by Field, and their text is bound two-way by default. The contact preference picker
 * and the agreement box bind their selection and IsAgreed back to the view model in the same way.
 * Submit runs SubmitCommand and is bound to CanSubmit for its enabled state.
 * NovatedLeaseDetailsPage.WithStatus places the busy indicator and error above the form, and a
 * ScrollView wraps the whole.
 */
using QUALERIO.Mobile.ViewModels.LeadGeneration;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ContentPages.LeadGeneration
{
    /// <summary>The novated-lease enquiry form: the renewal option (for a leased vehicle), the employee's details, how to be contacted, the disclaimer, submit.</summary>
    public class NovatedLeaseEnquiryPage : BasePage<NovatedLeaseEnquiryViewModel>
    {
        public NovatedLeaseEnquiryPage()
        {
            SetBinding(TitleProperty, new Binding("Title"));
            var renewal = new Picker { Title = AppText.LeadGeneration.YourRenewalOptions };
            renewal.SetBinding(Picker.ItemsSourceProperty, "RenewalOptions");
            renewal.SetBinding(Picker.SelectedItemProperty, "SelectedRenewalOption");
            // Hiding the picker does not clear SelectedRenewalOption; the view model keeps
            // whatever was last bound.
            renewal.SetBinding(IsVisibleProperty, "IsRenewal");
            var preference = new Picker { Title = AppText.LeadGeneration.NovatedLeaseEnquiryFormContactPreference };
            preference.SetBinding(Picker.ItemsSourceProperty, "ContactPreferences");
            preference.SetBinding(Picker.SelectedItemProperty, "SelectedContactPreference");
            var agree = new CheckBox();
            agree.SetBinding(CheckBox.IsCheckedProperty, "IsAgreed");
            var submit = new Button { Text = AppText.LeadGeneration.NovatedLeaseEnquiryFormSubmitButtonText };
            submit.SetBinding(Button.CommandProperty, "SubmitCommand");
            submit.SetBinding(IsEnabledProperty, "CanSubmit");
            var form = new StackLayout
            {
                Padding = new Thickness(16),
                Children =
                {
                    new Label { Text = AppText.LeadGeneration.NovatedLeaseEnquiryMainHeaderText },
                    renewal,
                    new Label { Text = AppText.LeadGeneration.YourDetails, FontAttributes = FontAttributes.Bold },
                    Field("Name"), Field("PhoneNumber", AppText.LeadGeneration.ContactPreferencePhone), Field("EmailAddress", AppText.LeadGeneration.ContactPreferenceEmail),
                    preference,
                    new Label { Text = AppText.LeadGeneration.ContactPreferencePreferredTimeText },
                    Field("PreferredTime", AppText.LeadGeneration.ContactPreferencePreferredTimePlaceholderText),
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { agree, new Label { Text = AppText.LeadGeneration.NovatedLeaseEnquiryFormAgreeDisclaimer } } },
                    submit
                }
            };
            // WithStatus builds its bindings by path, so they resolve against this page's view
            // model, which must expose IsBusy, StatusMessage and HasError.
            Content = new ScrollView { Content = NovatedLease.NovatedLeaseDetailsPage.WithStatus(form) };
        }

        /// <summary>
        /// Makes a text entry bound to the given view-model path. A null placeholder, as for Name,
        /// shows no hint.
        /// </summary>
        static Entry Field(string path, string placeholder = null)
        {
            var entry = new Entry { Placeholder = placeholder };
            entry.SetBinding(Entry.TextProperty, path);
            return entry;
        }
    }
}

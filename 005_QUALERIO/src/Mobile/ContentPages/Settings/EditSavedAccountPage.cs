/*
 * Builds the saved-account nickname editor: an entry bound to AccountNickname.Value, a red label
 * with the first validation error, and a Save button that runs SaveCommand.
 */
using QUALERIO.Mobile.Converters;
using QUALERIO.Mobile.ViewModels.Settings;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    /// <summary>The saved account's nickname (AppPage.EDIT_SAVED_ACCOUNT): its entry, the check's message and Save.</summary>
    public class EditSavedAccountPage : BasePage<EditSavedAccountViewModel>
    {
        public EditSavedAccountPage()
        {
            this.SetBinding(TitleProperty, nameof(ViewModel.Title));
            var nickname = new Entry { Placeholder = QUALERIO.Mobile.Resources.AppText.SettingsText.EditAccountName };
            // Entry.Text binds two-way by default, so typing writes AccountNickname.Value.
            nickname.SetBinding(Entry.TextProperty, "AccountNickname.Value");
            var error = new Label { TextColor = Color.Red };
            error.SetBinding(Label.TextProperty, "AccountNickname.Errors", converter: new FirstValidationErrorConverter());
            // The error's text comes from AccountNickname.Errors, but its visibility comes from
            // the page-wide HasValidationErrors flag.
            error.SetBinding(IsVisibleProperty, "HasValidationErrors");
            var save = new Button { Text = "Save" };
            save.SetDynamicResource(StyleProperty, "PrimaryPillButton");
            save.SetBinding(Button.CommandProperty, nameof(ViewModel.SaveCommand));
            Content = new StackLayout { Padding = 16, Children = { nickname, error, save } };
        }
    }
}

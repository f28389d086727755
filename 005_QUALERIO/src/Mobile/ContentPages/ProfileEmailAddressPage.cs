/*
 * Shows the employee's current email address and a link that runs NavigateCommand with
 * PROFILE_ADD_NEW_EMAIL_ADDRESS.
 */
using QUALERIO.Mobile.ViewModels;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>The employee's email address, and the way to a new one.</summary>
    public class ProfileEmailAddressPage : BasePage<ProfileViewModel>
    {
        public ProfileEmailAddressPage()
        {
            // Title is set once from the resource text, not bound to the view model.
            Title = QUALERIO.Mobile.Resources.AppText.Profile.SubTitleEmailAddress;
            Content = Page(
                Heading("CURRENT EMAIL ADDRESS"),
                Value("Employee.HomeEmailAddress"),
                Link("Add new email address", null, nameof(ViewModel.NavigateCommand), AppPage.PROFILE_ADD_NEW_EMAIL_ADDRESS));
        }
    }
}

/*
 * Shows the employee's mobile and home numbers under headings, both read through Employee, and a
 * link that runs NavigateCommand with PROFILE_ADD_NEW_PHONE_NUMBER.
 */
using QUALERIO.Mobile.ViewModels;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>The employee's mobile and home numbers, and the way to a new one.</summary>
    public class ProfilePhoneNumbersPage : BasePage<ProfileViewModel>
    {
        public ProfilePhoneNumbersPage()
        {
            Title = QUALERIO.Mobile.Resources.AppText.Profile.SubTitlePhoneNumber;
            // Title is fixed from the resource text; only the two numbers are bound.
            Content = Page(
                Heading("MOBILE"),
                Value("Employee.MobilePhoneNumber"),
                Heading("HOME"),
                Value("Employee.HomePhoneNumber"),
                Link("Add new phone number", null, nameof(ViewModel.NavigateCommand), AppPage.PROFILE_ADD_NEW_PHONE_NUMBER));
        }
    }
}

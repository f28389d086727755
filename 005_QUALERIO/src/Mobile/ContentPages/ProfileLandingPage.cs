/*
 * Lists four profile links, each showing its current value under its title. A tap runs the shared
 * NavigateCommand with that link's own AppPage key as the parameter.
 */
using QUALERIO.Mobile.ViewModels;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;
using ProfileText = QUALERIO.Mobile.Resources.AppText.Profile;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>The profile: the employee's email address, phone numbers, residential address and bank account, each leading to its page.</summary>
    public class ProfileLandingPage : BasePage<ProfileViewModel>
    {
        public ProfileLandingPage()
        {
            Title = "Profile";
            // The email and phone links read nested Employee paths, and the phone link shows only
            // the mobile number. The address and bank account come from view model properties.
            Content = Page(
                Link(ProfileText.SubTitleEmailAddress, "Employee.HomeEmailAddress", nameof(ViewModel.NavigateCommand), AppPage.PROFILE_EMAIL_ADDRESS),
                Link(ProfileText.SubTitlePhoneNumber, "Employee.MobilePhoneNumber", nameof(ViewModel.NavigateCommand), AppPage.PROFILE_PHONE_NUMBERS),
                Link(ProfileText.SubTitleResidentialAddress, nameof(ViewModel.ResidentialAddress), nameof(ViewModel.NavigateCommand), AppPage.PROFILE_RESIDENTIAL_ADDRESS),
                Link(ProfileText.SubTitleBankAccount, nameof(ViewModel.BankAccount), nameof(ViewModel.NavigateCommand), AppPage.VIEW_REGULAR_BENEFITS_PAGE));
        }
    }
}

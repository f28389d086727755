/*
 * Builds the reimbursement account page from ProfileLayout helpers over the profile view model. It
 * shows a heading, the bound BankAccount value, and an Update link that runs NavigateCommand with
 * the update reimbursement details page.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

namespace QUALERIO.Mobile
{
    /// <summary>The reimbursement (claims) account, and the way to change it.</summary>
    public class ViewReimbursementDetailsContentPage : BasePage<ProfileViewModel>
    {
        public ViewReimbursementDetailsContentPage()
        {
            Title = QUALERIO.Mobile.Resources.AppText.Profile.SubTitleBankAccount;
            Content = Page(
                Heading("REIMBURSEMENT ACCOUNT"),
                Value(nameof(ViewModel.BankAccount)),
                Link("Update", null, nameof(ViewModel.NavigateCommand), AppPage.UPDATE_REIMBURSEMENT_DETAILS_PAGE));
        }
    }
}

/*
 * Builds a two-link page over the profile view model, where both links run NavigateCommand with
 * their own target page. The first is labelled with the same CMS text as the reimbursement entries
 * of the accounts list and shows BankAccount. The second opens the benefit accounts page.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

namespace QUALERIO.Mobile
{
    /// <summary>Where payments go: the reimbursement account, or the benefits paid into bank accounts.</summary>
    public class ViewReimbursementOptionsContentPage : BasePage<ProfileViewModel>
    {
        public ViewReimbursementOptionsContentPage()
        {
            Title = QUALERIO.Mobile.Resources.AppText.Profile.SubTitleBankAccount;
            Content = Page(
                Link(CMS.GetValue("RegularBenefitAccounts", "ReimbursementAccountName"), nameof(ViewModel.BankAccount), nameof(ViewModel.NavigateCommand), AppPage.VIEW_REIMBURSEMENT_DETAILS_PAGE),
                Link("Benefit accounts", null, nameof(ViewModel.NavigateCommand), AppPage.VIEW_REIMBURSEMENT_BENEFITS_PAGE));
        }
    }
}

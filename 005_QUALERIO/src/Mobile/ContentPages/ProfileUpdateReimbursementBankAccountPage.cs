/*
 * Builds the bank-account update form for either a reimbursement account or a regular benefit's
 * account. Each constructor first loads its details into UpdateBankAccountDetailsViewModel and
 * then calls Layout. The layout shows the current account, three validated fields whose
 * placeholders come from CMS, the page error, and a Save button.
 */
using QUALERIO.Mobile.Entities;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>A new bank account in place of the reimbursement (claims) account, or (UpdateRegularBenefitBankAccountContentPage) of a regular benefit's.</summary>
    public class ProfileUpdateReimbursementBankAccountPage : BasePage<UpdateBankAccountDetailsViewModel>
    {
        /// <summary>
        /// Passes a null ReimbursementDetails; the cast picks the public overload, since a bare
        /// null would match both constructors.
        /// </summary>
        public ProfileUpdateReimbursementBankAccountPage() : this((ReimbursementDetails)null)
        {
        }

        public ProfileUpdateReimbursementBankAccountPage(ReimbursementDetails details)
        {
            ViewModel.Load(details);
            Layout();
        }

        /// <summary>
        /// Protected, so only derived pages can load a regular benefit's account.
        /// </summary>
        protected ProfileUpdateReimbursementBankAccountPage(RegularBenefitAccountDetails details)
        {
            ViewModel.Load(details);
            Layout();
        }

        /// <summary>
        /// Must run after ViewModel.Load, because it reads ViewModel.SaveText once instead of
        /// binding it. The button then keeps the text it had at that moment.
        /// </summary>
        void Layout()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            Content = new ScrollView
            {
                Content = Page(
                    Heading("CURRENT ACCOUNT"),
                    Value(nameof(ViewModel.CurrentAccount)),
                    Heading("NEW ACCOUNT"),
                    Field(CMS.GetValue("RegularBenefitAccounts", "RegularBankAccountNameText"), nameof(ViewModel.AccountName)),
                    Field(CMS.GetValue("RegularBenefitAccounts", "RegularBankAccountBsbText"), nameof(ViewModel.Bsb), Keyboard.Numeric),
                    Field(CMS.GetValue("RegularBenefitAccounts", "RegularBankAccountNoText"), nameof(ViewModel.AccountNumber), Keyboard.Numeric),
                    Error(),
                    Button(ViewModel.SaveText, nameof(ViewModel.SaveCommand)))
            };
        }
    }
}

using QUALERIO.Mobile.Entities;

namespace QUALERIO.Mobile
{
    /// <summary>Changes the bank account a regular benefit is paid into.</summary>
    public class UpdateRegularBenefitBankAccountContentPage : ContentPages.ProfileUpdateReimbursementBankAccountPage
    {
        public UpdateRegularBenefitBankAccountContentPage(RegularBenefitAccountDetails details) : base(details)
        {
        }
    }
}

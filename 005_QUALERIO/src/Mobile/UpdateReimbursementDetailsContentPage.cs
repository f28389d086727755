using QUALERIO.Mobile.Entities;

namespace QUALERIO.Mobile
{
    /// <summary>Changes the reimbursement account given (null: the current package's).</summary>
    public class UpdateReimbursementDetailsContentPage : ContentPages.ProfileUpdateReimbursementBankAccountPage
    {
        public UpdateReimbursementDetailsContentPage(ReimbursementDetails reimbursementDetails) : base(reimbursementDetails)
        {
        }
    }
}

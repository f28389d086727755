/*
 * Walks through the submission's receipts one at a time, showing the active one's amount and date
 * and storing them when the user moves on. Show reads the active receipt into the bound
 * properties. Next checks the entered values with Validate, writes them with reimbursement payment
 * details and saves state. It then either advances to the next receipt or, after the last, pushes
 * the funding-source or declaration page. Previous steps back. The submission's active-receipt
 * cursor, moved by NextReceipt and PrevReceipt, is the shared state that Show reads.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Input;
using QUALERIO.Mobile.Resources.AppText;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels.Claims
{
    /// <summary>
    /// The value of each receipt, one after another from the first: its amount and date. A receipt needs an amount
    /// above zero and a date that has passed, and may not repeat another receipt of the claim.
    /// </summary>
    public class ReceiptValueViewModel : BaseViewModel
    {
        public ReceiptValueViewModel()
        {
            NextCommand = new Command(Next);
            PreviousCommand = new Command(Previous);
        }

        Submission Submission => App.User.CurrentSubmission;

        public string ReceiptText { get; private set; }

        public string Amount { get; set; }

        public DateTime Date { get; set; }

        public DateTime MaximumDate => DateTime.Today;

        public string ErrorMessage { get; private set; }

        public bool HasPrevious { get; private set; }

        public ICommand NextCommand { get; }

        public ICommand PreviousCommand { get; }

        public override void Init()
        {
            Title = CMS.GetValue("Claim", "ReceiptValueTitle");
            Show();
        }

        void Show()
        {
            var receipt = Submission.ActiveReceipt;
            ReceiptText = $"Receipt {Submission.CurrentReceiptNumber()} of {Submission.Receipts.Count}";
            // An amount of zero or less shows as an empty field. A positive one is formatted with
            // two decimals and a dot, e.g. 12.5 shows as 12.50, matching the invariant culture
            // Validate parses with.
            Amount = receipt.Amount > 0 ? receipt.Amount.ToString("0.00", CultureInfo.InvariantCulture) : "";
            // A receipt with no date yet defaults to today, which is also the picker's
            // MaximumDate.
            Date = receipt.Date ?? DateTime.Today;
            HasPrevious = !Submission.IsFirstReceipt();
            HasError = false;
        }

        /// <summary>The error that keeps this receipt's value from being kept, or null when it may be.</summary>
        public string Validate(string amountText, DateTime date, out double amount)
        {
            // The amount must parse under the invariant culture with currency styles, be above
            // zero and have at most two decimals: 12.50 passes, while 0 and 12.345 both return the
            // amount error.
            if (!double.TryParse(amountText, NumberStyles.Currency, CultureInfo.InvariantCulture, out amount) || amount <= 0 || Math.Round(amount, 2) != amount)
                return CMS.GetValue("Claim", "ReceiptAmountError");
            // Only the date parts are compared, so any time today passes.
            if (date.Date > DateTime.Today)
                return CMS.GetValue("Claim", "ReceiptDateError");
            // An out parameter can't be used inside the lambda below, so it is copied to a local
            // first.
            var value = amount;
            // A duplicate is another receipt with the same amount on the same calendar day; the
            // active receipt is skipped so saving its own values again is not flagged.
            if (Submission.Receipts.Any(r => r != Submission.ActiveReceipt && r.Amount == value && r.Date?.Date == date.Date))
                return Claim.DuplicateInMemoryClaim;
            return null;
        }

        void Next()
        {
            var error = Validate(Amount?.Trim(), Date, out var amount);
            if (error != null)
            {
                ErrorMessage = error;
                HasError = true;
                return;
            }
            var receipt = Submission.ActiveReceipt;
            receipt.Amount = amount;
            receipt.Date = Date.Date;
            receipt.PaymentType = ReceiptType.PaymentType.Reimbursement;
            // The reimbursement account is the first one the current package returns for its
            // source type; with no package or no account, the receipt's account fields are left
            // unchanged.
            var account = App.User.CurrentPackage?.GetReimbursementAccounts(App.User.CurrentPackage.SourceType).FirstOrDefault();
            if (account != null)
            {
                receipt.ReimbursementAccountID = account.ID;
                receipt.ReimbursementAccount = account.Name;
            }
            Submission.ClearDeleteInvalidatedUIState(Submission.SubmissionState.RECEIPT_DATA);
            App.SaveState();
            // A true result means another receipt is now active, so the page is refilled in place;
            // otherwise the last receipt is done and the flow moves on.
            if (Submission.NextReceipt())
            {
                Show();
                return;
            }
            App.PushPage(App.User.Employee.IsFundSourceVisible ? AppPage.CLAIM_FUNDING_SOURCE : AppPage.SUBMISSION_DECLARATION);
        }

        void Previous()
        {
            // Show runs only when PrevReceipt reports a move; otherwise the page keeps its current
            // values.
            if (Submission.PrevReceipt())
                Show();
        }
    }
}

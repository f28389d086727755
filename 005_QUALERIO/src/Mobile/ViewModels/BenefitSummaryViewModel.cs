using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Employee;
using QUALERIO.Mobile.DTOs.Dashboard;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using BenefitSummaryText = QUALERIO.Mobile.Resources.AppText.BenefitSummary;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>A regular payment of the benefit, as the summary shows it.</summary>
    public class RegularPaymentItem
    {
        public string Payee { get; set; }

        public string Account { get; set; }

        public string Amount { get; set; }

        public string NextPayment { get; set; }
    }

    /// <summary>
    /// The summary of the benefit chosen on the dashboard (SelectedBenefit, in the current package): balance, budget and
    /// its regular payments (GetBenefitSummary), or the message for a benefit claimed ad hoc or paid without bank details.
    /// </summary>
    public class BenefitSummaryViewModel : BaseViewModel
    {
        /// <summary>The benefit the summary is of, chosen before the page is pushed.</summary>
        public static Benefit SelectedBenefit { get; set; }

        public bool IsLoaded { get; set; }

        public decimal Balance { get; set; }

        public decimal BudgetAmount { get; set; }

        public string PaymentCycle { get; set; }

        public List<RegularPaymentItem> RegularPayments { get; set; }

        public string MessageTitle { get; set; }

        public string Message { get; set; }

        public bool HasMessage => !string.IsNullOrEmpty(Message);

        public override void Init()
        {
            base.Init();
            Title = SelectedBenefit?.Name;
            _ = Load();
        }

        async Task Load()
        {
            IsBusy = true;
            try
            {
                var package = App.User.CurrentPackage;
                var summary = await new ApiService<IEmployeeServiceApi>().GetApi(Fusillade.Priority.UserInitiated).GetBenefitSummary(new GetBenefitSummaryRequest
                {
                    AuthAccount = App.User.Account, EmployeeId = package.EmployeeID, EmployerId = package.Employer.ID, BenefitId = SelectedBenefit.ID
                }).GetResult<BenefitSummaryDetails>();
                Balance = summary.Balance;
                BudgetAmount = summary.BudgetAmount;
                PaymentCycle = summary.PaymentCycle;
                var payments = summary.RegularPayments ?? new RegularBenefitAccount[0];
                RegularPayments = payments.Where(HasBankDetails).Select(p => new RegularPaymentItem
                {
                    Payee = p.AccountName,
                    Account = $"{p.AccountBsb} {p.AccountNumber}",
                    Amount = $"{p.PaymentAmount:$#,##0.00} {p.PaymentFrequency}",
                    NextPayment = p.NextPayDate.ToString("dd/MM/yyyy")
                }).ToList();
                if (payments.Length == 0)
                    Message = BenefitSummaryText.AdHocBenefitDetailsMessage;
                else if (RegularPayments.Count < payments.Length)
                {
                    MessageTitle = BenefitSummaryText.NoBankDetailsProvidedTitle;
                    Message = BenefitSummaryText.NoBankDetailsProvidedMessage;
                }
                IsLoaded = true;
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Error);
                ShowError(BenefitSummaryText.NoBenefitInformationMessage, null);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>A payment has bank details unless its account is blank or its name is the back end's "no bank details" text.</summary>
        static bool HasBankDetails(RegularBenefitAccount payment)
        {
            var pattern = BenefitSummaryText.NoBankDetailsPatternCheckText;
            return !string.IsNullOrWhiteSpace(payment.AccountNumber)
                && (string.IsNullOrEmpty(pattern) || payment.AccountName?.IndexOf(pattern, StringComparison.OrdinalIgnoreCase) < 0);
        }
    }

    /// <summary>The benefits of the current package, to choose the one whose summary to see.</summary>
    public class SelectBenefitViewModel : BaseViewModel
    {
        public List<Benefit> Benefits { get; set; }

        public Xamarin.Forms.Command<Benefit> SelectBenefitCommand { get; }

        public SelectBenefitViewModel()
        {
            SelectBenefitCommand = new Xamarin.Forms.Command<Benefit>(benefit =>
            {
                BenefitSummaryViewModel.SelectedBenefit = benefit;
                App.PushPage(AppPage.VIEW_BENEFIT_SUMMARY_PAGE);
            });
        }

        public override void Init()
        {
            base.Init();
            Title = App.User.CurrentPackage?.Employer?.Name;
            Benefits = App.User.CurrentPackage?.Benefits?.ToList() ?? new List<Benefit>();
        }
    }
}

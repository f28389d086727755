/*
 * Runs the rental payment application's step flow with home-loan parts, by overriding the section
 * name, the steps, the appearing hook and the send. Send is handed the claims API and builds one
 * CreateHomeLoanPayment request from the steps, which it looks up by type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using QUALERIO.Mobile.Apis.Claims;
using QUALERIO.Mobile.DTOs.HomeLoanPayments;
using QUALERIO.Mobile.Validations;
using QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels;
using QUALERIO.Mobile.ViewModels.RentalPayments;
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using Xamarin.Forms;
using HomeText = QUALERIO.Mobile.Resources.AppText.HomeMortgage;

namespace QUALERIO.Mobile.ViewModels.HomeMortgage
{
    /// <summary>The home-loan payment application: its steps as the rental payment application's; the last sends it (REST CreateHomeLoanPayment).</summary>
    public class HomeMortgageDeclarationViewModel : RentalPaymentsDeclarationViewModel
    {
        protected override string Section => HomeText.SectionName;

        /// <summary>
        /// This list sets the step order. The submit step's ViewDeclarationCommand opens the home
        /// mortgage info page.
        /// </summary>
        protected override List<BaseRentalPaymentSectionModel> CreateSections() => new List<BaseRentalPaymentSectionModel>
        {
            new SectionModels.EligibilitySectionViewModel { StepName = HomeText.EligibilitySection },
            new HomeLoanDetailsSectionViewModel { StepName = HomeText.HomeLoanDetailsSection },
            new PaymentsSectionViewModel { StepName = HomeText.PaymentDetailsSection },
            new SectionModels.DocumentationSectionViewModel { StepName = HomeText.DocumentationSection },
            new SectionModels.SubmitSectionViewModel { StepName = HomeText.SubmitSection, ViewDeclarationCommand = new Command(() => App.PushPage(AppPage.HOME_MORTGAGE_INFO_PAGE)) },
        };

        /// <summary>
        /// Each appearance reloads the address from the profile, for example after
        /// EditAddressCommand has returned. The null-conditionals cover sections that are not yet
        /// created.
        /// </summary>
        public override void OnAppearing() => PageSections?.OfType<HomeLoanDetailsSectionViewModel>()?.FirstOrDefault()?.LoadAddress();

        protected override Task<HttpResponseMessage> Send(IClaimsServiceApi api)
        {
            // The amounts are strings that IsPositiveAmountRule.Amount turns into numbers. The
            // frequency is sent as its integer value.
            var loan = Find<HomeLoanDetailsSectionViewModel>();
            return api.CreateHomeLoanPayment(new CreateHomeLoanPaymentRequest
            {
                AuthAccount = App.User.Account,
                Payment = Find<PaymentsSectionViewModel>().ToPayment(EmployeeId, BenefitCategoryId, IsPositiveAmountRule<string>.Amount(loan.RegularRepaymentAmount.Value)),
                FrequencyID = (int)loan.SelectedPaymentFrequency.Value.Frequency,
                LoanProvider = loan.SelectedLoanProvider.Value,
                CurrentBalanceOfLoan = IsPositiveAmountRule<string>.Amount(loan.CurrentBalanceOfLoan.Value),
                SubstantiationItems = Find<RentalPayments.SectionModels.DocumentationSectionViewModel>().ToSubstantiationItems(),
            });
        }
    }
}

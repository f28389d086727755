/*
 * Home-loan versions of the rental application's steps. Most of them only add content texts or
 * nothing at all. HomeLoanDetailsSectionViewModel holds the loan fields and their validation
 * rules, and it uses a "Not set" value as the lender's empty state.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Validations;
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using Xamarin.Forms;
using HomeText = QUALERIO.Mobile.Resources.AppText.HomeMortgage;

namespace QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels
{
    /// <summary>A step of the home-loan payment application: a step as the rental payment application's, with the home-loan texts.</summary>
    public abstract class BaseHomeMortgageSectionModel : BaseRentalPaymentSectionModel
    {
    }

    public class EligibilitySectionViewModel : RentalPayments.SectionModels.EligibilitySectionViewModel
    {
        /// <summary>
        /// The eligibility points come from the home-loan field name.
        /// </summary>
        public List<string> EligibilityHomeLoanPaymentPoints => Points(HomeText.EligibilityHomeLoanPaymentPointFieldName);
    }

    /// <summary>The home (the user's residential address), the loan's balance, each repayment, how often, and the lender.</summary>
    public class HomeLoanDetailsSectionViewModel : BaseHomeMortgageSectionModel
    {
        /// <summary>
        /// "Not set" is both the lender's starting value and the picker's title, and IsChosenRule
        /// refuses it, so a lender must actually be chosen.
        /// </summary>
        public const string NotSet = "Not set";

        public ValidatableObject<string> Address { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> CurrentBalanceOfLoan { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> RegularRepaymentAmount { get; } = new ValidatableObject<string>();
        public ValidatableObject<PaymentFrequencyItem> SelectedPaymentFrequency { get; } = new ValidatableObject<PaymentFrequencyItem>();
        public ValidatableObject<string> SelectedLoanProvider { get; } = new ValidatableObject<string> { Value = NotSet };

        public List<PaymentFrequencyItem> PaymentFrequencies { get; } = PaymentFrequencyItem.All();

        /// <summary>The lenders the content lists ("LoanProvider1", "LoanProvider2", ...).</summary>
        public List<string> LoanProviders => Points("LoanProvider{0}");

        public string LoanProviderTitle => NotSet;

        public ICommand EditAddressCommand => new Command(() => App.PushPage(AppPage.PROFILE_ADD_NEW_RESIDENTIAL_ADDRESS));

        /// <summary>
        /// Both info alerts have an empty title.
        /// </summary>
        public ICommand RepaymentAmountInfoCommand => new Command(() => App.DisplayAlert("", HomeText.RepaymentAmountInfo, Resources.AppText.CommonText.OKText));

        public ICommand FrequencyInfoCommand => new Command(() => App.DisplayAlert("", HomeText.FrequencyInfoText, Resources.AppText.CommonText.OKText));

        public HomeLoanDetailsSectionViewModel()
        {
            Address.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Please enter the address of your home." });
            CurrentBalanceOfLoan.Validations.Add(new IsPositiveAmountRule<string> { ValidationMessage = "Please enter the loan's current balance." });
            RegularRepaymentAmount.Validations.Add(new IsPositiveAmountRule<string> { ValidationMessage = "Please enter the repayment amount." });
            SelectedPaymentFrequency.Validations.Add(new IsSetRule<PaymentFrequencyItem> { ValidationMessage = "Please choose how often the loan is repaid." });
            SelectedLoanProvider.Validations.Add(new IsChosenRule { ValidationMessage = "Please choose your loan provider." });
            // The address is read once here, and the declaration view model reads it again on each
            // appearance.
            LoadAddress();
        }

        public void LoadAddress() => Address.Value = ResidentialAddress();

        public override bool Validate() => All(Address.Validate, CurrentBalanceOfLoan.Validate, RegularRepaymentAmount.Validate, SelectedPaymentFrequency.Validate, SelectedLoanProvider.Validate);

        class IsChosenRule : IValidationRule<string>
        {
            public string ValidationMessage { get; set; }

            /// <summary>
            /// Null, blank and "Not set" fail, and any other lender text passes.
            /// </summary>
            public bool Check(string value) => !string.IsNullOrWhiteSpace(value) && value != NotSet;
        }
    }

    public class DocumentationSectionViewModel : RentalPayments.SectionModels.DocumentationSectionViewModel
    {
        /// <summary>
        /// Each text is read from the content under the property's own name, so renaming one of
        /// these properties changes the key it reads.
        /// </summary>
        public string DocumentationRequirementInfoText1 => CMS.GetValue(Section, nameof(DocumentationRequirementInfoText1));

        public string DocumentationRequirementInfoText2 => CMS.GetValue(Section, nameof(DocumentationRequirementInfoText2));

        public ICommand DocumentationMoreInfoCommand => new Command(() => App.DisplayAlert(HomeText.DocumentationRequirementInfoPopupText1, HomeText.DocumentationRequirementInfoPopupText2, Resources.AppText.CommonText.OKText));
    }

    public class SubmitSectionViewModel : RentalPayments.SectionModels.SubmitSectionViewModel
    {
    }
}

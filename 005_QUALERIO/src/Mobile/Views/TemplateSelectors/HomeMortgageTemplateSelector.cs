/*
 * Chooses which view renders each section model of the home-loan application list. A step that is
 * not active gets the collapsed StepSection view whatever its model type, because that case is
 * tested first. Active steps are matched by model type to their own section view. Each
 * DataTemplate is built the first time it is needed and kept in a field, so every later call for
 * the same kind of section returns that same instance instead of a new one.
 */
using QUALERIO.Mobile.ViewModels.HomeMortgage.SectionModels;
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using QUALERIO.Mobile.Views.HomeMortgage;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.TemplateSelectors
{
    /// <summary>
    /// Picks the section shown for each step of the home-loan payment application, as RentalPaymentsTemplateSelector
    /// does for the rental one: a closed step shows by its name only; the payment details are the rental ones.
    /// </summary>
    public class HomeMortgageTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Cached templates, one per section view. Each stays null until first requested and then
        /// lives as long as this selector instance.
        /// </summary>
        private DataTemplate _collapsedStepSection;
        private DataTemplate _eligibilitySection;
        private DataTemplate _homeLoanDetailsSection;
        private DataTemplate _paymentsDetailsSection;
        private DataTemplate _documentationDetailsSection;
        private DataTemplate _submitDetailsSection;

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            switch (item)
            {
                // This case must stay first. Moving it below the type cases would let an inactive
                // step whose model matches a later case show its full section instead of the
                // collapsed one.
                case BaseRentalPaymentSectionModel section when !section.IsStepActive:
                    // The null-coalescing assignment builds the template once; for example, ten
                    // collapsed steps share one StepSection template.
                    return _collapsedStepSection ?? (_collapsedStepSection = new DataTemplate(typeof(StepSection)));
                case ViewModels.HomeMortgage.SectionModels.EligibilitySectionViewModel _:
                    return _eligibilitySection ?? (_eligibilitySection = new DataTemplate(typeof(HomeMortgageEligibilitySection)));
                case HomeLoanDetailsSectionViewModel _:
                    return _homeLoanDetailsSection ?? (_homeLoanDetailsSection = new DataTemplate(typeof(HomeLoanDetailsSection)));
                case PaymentsSectionViewModel _:
                    return _paymentsDetailsSection ?? (_paymentsDetailsSection = new DataTemplate(typeof(RentalPayments.PaymentsSection)));
                case ViewModels.HomeMortgage.SectionModels.DocumentationSectionViewModel _:
                    return _documentationDetailsSection ?? (_documentationDetailsSection = new DataTemplate(typeof(HomeLoanDocumentationSection)));
                case ViewModels.HomeMortgage.SectionModels.SubmitSectionViewModel _:
                    return _submitDetailsSection ?? (_submitDetailsSection = new DataTemplate(typeof(SubmitSection)));
            }
            // Items that match no case get no template. Examples are null, or an active step whose
            // model is none of the listed types.
            return null;
        }
    }
}

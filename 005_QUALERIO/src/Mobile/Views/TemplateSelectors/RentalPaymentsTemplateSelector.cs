/*
 * Chooses the view for each rental payment step section. Any BaseRentalPaymentSectionModel whose
 * IsStepActive is false renders as the collapsed StepSection, whatever its concrete type. An
 * active section gets the view that matches its subtype, such as EligibilitySection for
 * EligibilitySectionViewModel. Each template is created on first use and cached in its field, so
 * toggling a step between collapsed and active reuses the same two templates.
 */
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using QUALERIO.Mobile.Views.RentalPayments;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.TemplateSelectors
{
    public class RentalPaymentsTemplateSelector : DataTemplateSelector
    {           
        private DataTemplate _collapsedStepSection;        
        private DataTemplate _eligibilitySection;
        private DataTemplate _rentalDetailsSection;
        private DataTemplate _paymentsDetailsSection;
        private DataTemplate _documentationDetailsSection;
        private DataTemplate _submitDetailsSection;

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) 
        {
            switch (item)
            {
                case BaseRentalPaymentSectionModel baseRentalPaymentSectionModel:
                    // The inactive check runs before the subtype switch, so one collapsed view
                    // serves every step.
                    if (!baseRentalPaymentSectionModel.IsStepActive)
                    {
                        return _collapsedStepSection ?? (_collapsedStepSection = new DataTemplate(typeof(StepSection)));
                    }
                    else
                    {
                        // Only these five subtypes get a full section view while active.
                        switch (baseRentalPaymentSectionModel)
                        {
                            case EligibilitySectionViewModel eligibilitySectionViewModel:
                                return _eligibilitySection ?? (_eligibilitySection = new DataTemplate(typeof(EligibilitySection)));
                            case RentalDetailsSectionViewModel rentalDetailsSectionViewModel:
                                return _rentalDetailsSection ?? (_rentalDetailsSection = new DataTemplate(typeof(RentalDetailsSection)));
                            case PaymentsSectionViewModel paymentsSectionViewModel:
                                return _paymentsDetailsSection ?? (_paymentsDetailsSection = new DataTemplate(typeof(PaymentsSection)));
                            case DocumentationSectionViewModel documentationSectionViewModel:
                                return _documentationDetailsSection ?? (_documentationDetailsSection = new DataTemplate(typeof(DocumentationSection)));
                            case SubmitSectionViewModel submitSectionViewModel:
                                return _submitDetailsSection ?? (_submitDetailsSection = new DataTemplate(typeof(SubmitSection)));
                        }
                    }

                    // An active section of any subtype not listed falls through to here and ends
                    // with a null template.
                    break;
            }
          
            // Also reached for null or for any item that is not a BaseRentalPaymentSectionModel.
            return null;
        }
    }
}

/*
 * Holds the home mortgage claim flow's text. Most properties read CMS.GetValue on every access,
 * under the section named after the class and with the property name as the key. A handful instead
 * return fixed strings, either composite format patterns ending in {0} or plain names, and are not
 * looked up at all. Many property names match those in RentalPayments, but because the section
 * differs, the same name reaches a different entry.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class HomeMortgage
    {
        /// <summary>
        /// nameof(HomeMortgage) yields "HomeMortgage"; renaming the class would change the section
        /// every lookup below uses.
        /// </summary>
        public static string SectionName => nameof(HomeMortgage);

        /// <summary>
        /// Several ids arrive in one string; splitting and parsing them, and handling an empty
        /// entry, is up to the caller.
        /// </summary>
        public static string HomeMortgageMasterBenefitIds => CMS.GetValue(SectionName, nameof(HomeMortgageMasterBenefitIds));

        public static string EligibilitySection => CMS.GetValue(SectionName, nameof(EligibilitySection));

        public static string ContinueButtonText => CMS.GetValue(SectionName, nameof(ContinueButtonText));

        public static string SubmitButtonText => CMS.GetValue(SectionName, nameof(SubmitButtonText));

        /// <summary>
        /// This is not a lookup but a composite format pattern: string.Format with 3 gives
        /// "EligibilityClaimRequirementPoint3", so numbered names can be built for a list of
        /// points.
        /// </summary>
        public static string EligibilityClaimRequirementPointFieldName => "EligibilityClaimRequirementPoint{0}";

        /// <summary>
        /// This uses the same {0} pattern; formatting with 1 gives
        /// "EligibilityDocumentRequirementPoint1".
        /// </summary>
        public static string EligibilityDocumentRequirementPointFieldName => "EligibilityDocumentRequirementPoint{0}";

        /// <summary>
        /// Another {0} pattern, producing names such as "EligibilityHomeLoanPaymentPoint2";
        /// RentalPayments has no counterpart for this one.
        /// </summary>
        public static string EligibilityHomeLoanPaymentPointFieldName => "EligibilityHomeLoanPaymentPoint{0}";

        public static string EligibilityClaimRequirements => CMS.GetValue(SectionName, nameof(EligibilityClaimRequirements));

        public static string EligibilityCheckCriteriaText => CMS.GetValue(SectionName, nameof(EligibilityCheckCriteriaText));

        public static string EligibilityDocumentsRequiredHeading => CMS.GetValue(SectionName, nameof(EligibilityDocumentsRequiredHeading));

        public static string EligibilityHomeLoanPaymentHeading => CMS.GetValue(SectionName, nameof(EligibilityHomeLoanPaymentHeading));

        public static string HomeLoanDetailsFooterText => CMS.GetValue(SectionName, nameof(HomeLoanDetailsFooterText));

        public static string HomeLoanDetailsSection => CMS.GetValue(SectionName, nameof(HomeLoanDetailsSection));

        public static string PaymentDetailsSection => CMS.GetValue(SectionName, nameof(PaymentDetailsSection));

        public static string DocumentationSection => CMS.GetValue(SectionName, nameof(DocumentationSection));

        public static string SubmitSection => CMS.GetValue(SectionName, nameof(SubmitSection));

        public static string PaymentDetailsFooterText => CMS.GetValue(SectionName, nameof(PaymentDetailsFooterText));

        public static string DocumentationIntroText => CMS.GetValue(SectionName, nameof(DocumentationIntroText));

        /// <summary>
        /// This is the pattern for numbered documentation points; index 4 gives
        /// "DocumentationRequirementPoint4".
        /// </summary>
        public static string DocumentationRequirementPointFieldName => "DocumentationRequirementPoint{0}";

        public static string LeaseAgreementInfoDefinition => CMS.GetValue(SectionName, nameof(LeaseAgreementInfoDefinition));

        public static string SubmitClaimIntroText => CMS.GetValue(SectionName, nameof(SubmitClaimIntroText));

        public static string SubmitClaimViewDeclarationText => CMS.GetValue(SectionName, nameof(SubmitClaimViewDeclarationText));

        public static string SubmitClaimAcceptConfirmationText => CMS.GetValue(SectionName, nameof(SubmitClaimAcceptConfirmationText));

        public static string RentalPaymentSubmitDeclaration => CMS.GetValue(SectionName, nameof(RentalPaymentSubmitDeclaration));

        public static string TakePhotoText => CMS.GetValue(SectionName, nameof(TakePhotoText));

        public static string ChooseFromLibraryText => CMS.GetValue(SectionName, nameof(ChooseFromLibraryText));

        /// <summary>
        /// Success and failure titles and messages are separate keys, so the caller picks the pair
        /// that matches the submit result.
        /// </summary>
        public static string BenefitSubmittedConfirmationMessageTitle => CMS.GetValue(SectionName, nameof(BenefitSubmittedConfirmationMessageTitle));

        public static string BenefitSubmittedFailureConfirmationMessageTitle => CMS.GetValue(SectionName, nameof(BenefitSubmittedFailureConfirmationMessageTitle));

        public static string BenefitSubmittedConfirmationMessage => CMS.GetValue(SectionName, nameof(BenefitSubmittedConfirmationMessage));

        public static string BenefitSubmittedFailureConfirmationMessage => CMS.GetValue(SectionName, nameof(BenefitSubmittedFailureConfirmationMessage));

        public static string EndDateDescriptionTextTitle => CMS.GetValue(SectionName, nameof(EndDateDescriptionTextTitle));

        /// <summary>
        /// These are fixed names, returned as-is with no lookup and no placeholder. The second
        /// equals the key that RentalPaymentSubmitDeclaration reads, so renaming that property
        /// would break the match with this literal.
        /// </summary>
        public static string EndDateDescriptionTextFieldName => "EndDateDescriptionText";
        public static string RentalPaymentSubmitDeclarationFieldName => "RentalPaymentSubmitDeclaration";

        public static string DeclarationHeading => CMS.GetValue(SectionName, nameof(DeclarationHeading));

        public static string FrequencyInfoText => CMS.GetValue(SectionName, nameof(FrequencyInfoText));

        public static string RepaymentAmountInfo => CMS.GetValue(SectionName, nameof(RepaymentAmountInfo));

        public static string BSBInfoText => CMS.GetValue(SectionName, nameof(BSBInfoText));

        public static string PaymentTypeInfoText => CMS.GetValue(SectionName, nameof(PaymentTypeInfoText));

        public static string AccountNumberInfoText => CMS.GetValue(SectionName, nameof(AccountNumberInfoText));

        /// <summary>
        /// The two numbered popup texts are separate keys that are read independently; nothing here
        /// joins them.
        /// </summary>
        public static string DocumentationRequirementInfoPopupText1 => CMS.GetValue(SectionName, nameof(DocumentationRequirementInfoPopupText1));

        public static string DocumentationRequirementInfoPopupText2 => CMS.GetValue(SectionName, nameof(DocumentationRequirementInfoPopupText2));

        public static string PaymentDetailsDirectPaymentPopupText => CMS.GetValue(SectionName, nameof(PaymentDetailsDirectPaymentPopupText));
    }
}

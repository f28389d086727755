/*
 * Holds the rental payments claim flow's text in the same shape as HomeMortgage. It combines
 * lookups through CMS.GetValue, under a section named after the class, with a few fixed format
 * patterns and names that are not looked up. Each lookup runs on every access.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class RentalPayments
    {
        /// <summary>
        /// This yields "RentalPayments", so property names shared with HomeMortgage resolve to this
        /// section's entries rather than that one's.
        /// </summary>
        public static string SectionName => nameof(RentalPayments);

        /// <summary>
        /// One string holds several ids; splitting or parsing them, and handling the empty case,
        /// belongs to the caller.
        /// </summary>
        public static string RentalPaymentsMasterBenefitIds => CMS.GetValue(SectionName, nameof(RentalPaymentsMasterBenefitIds));

        public static string EligibilitySection => CMS.GetValue(SectionName, nameof(EligibilitySection));

        public static string ContinueButtonText => CMS.GetValue(SectionName, nameof(ContinueButtonText));

        public static string SubmitButtonText => CMS.GetValue(SectionName, nameof(SubmitButtonText));

        /// <summary>
        /// This is a composite format pattern, not a lookup: formatting with 2 gives
        /// "EligibilityClaimRequirementPoint2". The string is identical to the pattern in
        /// HomeMortgage.
        /// </summary>
        public static string EligibilityClaimRequirementPointFieldName => "EligibilityClaimRequirementPoint{0}";

        /// <summary>
        /// This uses the same {0} form, so index 1 yields "EligibilityDocumentRequirementPoint1";
        /// unlike HomeMortgage, there is no home loan payment pattern here.
        /// </summary>
        public static string EligibilityDocumentRequirementPointFieldName => "EligibilityDocumentRequirementPoint{0}";

        public static string EligibilityClaimRequirements => CMS.GetValue(SectionName, nameof(EligibilityClaimRequirements));

        public static string EligibilityCheckCriteriaText => CMS.GetValue(SectionName, nameof(EligibilityCheckCriteriaText));

        public static string EligibilityDocumentsRequiredHeading => CMS.GetValue(SectionName, nameof(EligibilityDocumentsRequiredHeading));

        public static string RentalDetailsFooterText => CMS.GetValue(SectionName, nameof(RentalDetailsFooterText));

        public static string RentalDetailsSection => CMS.GetValue(SectionName, nameof(RentalDetailsSection));

        public static string PaymentDetailsSection => CMS.GetValue(SectionName, nameof(PaymentDetailsSection));

        public static string DocumentationSection => CMS.GetValue(SectionName, nameof(DocumentationSection));

        public static string SubmitSection => CMS.GetValue(SectionName, nameof(SubmitSection));

        public static string PaymentDetailsFooterText => CMS.GetValue(SectionName, nameof(PaymentDetailsFooterText));

        public static string DocumentationIntroText => CMS.GetValue(SectionName, nameof(DocumentationIntroText));

        /// <summary>
        /// This is the pattern for numbered documentation points; index 5 gives
        /// "DocumentationRequirementPoint5".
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
        /// Success and failure each have a title key and a message key; the caller chooses which
        /// pair to show.
        /// </summary>
        public static string BenefitSubmittedConfirmationMessageTitle => CMS.GetValue(SectionName, nameof(BenefitSubmittedConfirmationMessageTitle));

        public static string BenefitSubmittedFailureConfirmationMessageTitle => CMS.GetValue(SectionName, nameof(BenefitSubmittedFailureConfirmationMessageTitle));

        public static string BenefitSubmittedConfirmationMessage => CMS.GetValue(SectionName, nameof(BenefitSubmittedConfirmationMessage));

        public static string BenefitSubmittedFailureConfirmationMessage => CMS.GetValue(SectionName, nameof(BenefitSubmittedFailureConfirmationMessage));

        public static string EndDateDescriptionTextTitle => CMS.GetValue(SectionName, nameof(EndDateDescriptionTextTitle));

        /// <summary>
        /// These are fixed names, not lookups. The second equals the key used by
        /// RentalPaymentSubmitDeclaration above, so renaming that property breaks the match.
        /// </summary>
        public static string EndDateDescriptionTextFieldName => "EndDateDescriptionText";
        public static string RentalPaymentSubmitDeclarationFieldName => "RentalPaymentSubmitDeclaration";

        public static string DeclarationHeading => CMS.GetValue(SectionName, nameof(DeclarationHeading));

        /// <summary>
        /// This key exists only in this class; HomeMortgage has no declaration button key.
        /// </summary>
        public static string RentalPaymentsDeclarationButtonText => CMS.GetValue(SectionName, nameof(RentalPaymentsDeclarationButtonText));
    }
}

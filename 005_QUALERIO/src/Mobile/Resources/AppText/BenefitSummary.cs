/*
 * Exposes the text for a benefit summary screen as static string properties, each read from
 * CMS.GetValue under the fixed section "BenefitSummary" with the property's own name as the key.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class BenefitSummary
    {
        /// <summary>
        /// This is a literal, so renaming the class leaves the section key unchanged.
        /// </summary>
        private const string SectionName = "BenefitSummary";

        public static string NoBankDetailsProvidedTitle => CMS.GetValue(SectionName, nameof(NoBankDetailsProvidedTitle));

        public static string NoBankDetailsProvidedMessage => CMS.GetValue(SectionName, nameof(NoBankDetailsProvidedMessage));

        public static string AdHocBenefitDetailsMessage => CMS.GetValue(SectionName, nameof(AdHocBenefitDetailsMessage));

        public static string NoBenefitInformationMessage => CMS.GetValue(SectionName, nameof(NoBenefitInformationMessage));

        public static string NoBankDetailsPatternCheckText => CMS.GetValue(SectionName, nameof(NoBankDetailsPatternCheckText));
    }
}

/*
 * Provides claim screen text as static properties, each calling CMS.GetValue with the section name
 * and the property's own name on every access.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class Claim
    {
        /// <summary>
        /// This is computed as nameof(Claim), so renaming the class also renames the section every
        /// lookup below uses; it is public, unlike the private constant used in BenefitSummary or
        /// LegalInfo.
        /// </summary>
        public static string SectionName => nameof(Claim);

        public static string EligibleBenefitsBlurb => CMS.GetValue(SectionName, nameof(EligibleBenefitsBlurb));

        public static string ReimbursementAccountListHeader => CMS.GetValue(SectionName, nameof(ReimbursementAccountListHeader));

        public static string EligibleBenefitsBlurbShort => CMS.GetValue(SectionName, nameof(EligibleBenefitsBlurbShort));

        public static string ReimbursementAccountInfoMessage => CMS.GetValue(SectionName, nameof(ReimbursementAccountInfoMessage));

        public static string ReimbursementAccountListFooter => CMS.GetValue(SectionName, nameof(ReimbursementAccountListFooter));

        public static string DuplicateClaim => CMS.GetValue(SectionName, nameof(DuplicateClaim));

        public static string DuplicateInMemoryClaim => CMS.GetValue(SectionName, nameof(DuplicateInMemoryClaim));

        public static string DuplicateDirectClaim => CMS.GetValue(SectionName, nameof(DuplicateDirectClaim));

        public static string ProceedButtonText => CMS.GetValue(SectionName, nameof(ProceedButtonText));
    }
}

/*
 * Gives the legal, privacy, disclaimer and insurance titles and messages as static properties,
 * each read through CMS.GetValue in the section named after the class.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class LegalInfo
    {
        /// <summary>
        /// This is a constant built with nameof, so it stays "LegalInfo" and follows any rename of
        /// the class, unlike a typed literal.
        /// </summary>
        private const string SectionName = nameof(LegalInfo);

        public static string PrivacyTitle => CMS.GetValue(SectionName, nameof(PrivacyTitle));

        public static string LegalTitle => CMS.GetValue(SectionName, nameof(LegalTitle));

        public static string DisclaimersTitle => CMS.GetValue(SectionName, nameof(DisclaimersTitle));

        public static string InsuranceTitle => CMS.GetValue(SectionName, nameof(InsuranceTitle));

        public static string InsuranceMessage => CMS.GetValue(SectionName, nameof(InsuranceMessage));

        public static string DisclaimersMessage => CMS.GetValue(SectionName, nameof(DisclaimersMessage));

        public static string PrivacyMessage => CMS.GetValue(SectionName, nameof(PrivacyMessage));

        public static string LegalMessage => CMS.GetValue(SectionName, nameof(LegalMessage));
    }
}

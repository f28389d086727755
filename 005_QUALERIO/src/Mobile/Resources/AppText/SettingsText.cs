/*
 * Provides settings menu labels as static properties, covering PIN change, biometrics, legal
 * links, app info, logout and unregister. Each is fetched through CMS.GetValue on every read, with
 * the section "SettingsText" and the property's own name as the key.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class SettingsText
    {
        /// <summary>
        /// This literal equals the class name, but renaming the class alone leaves every lookup
        /// pointing at this section.
        /// </summary>
        private const string SectionName = "SettingsText";

        public static string ChangePin => CMS.GetValue(SectionName, nameof(ChangePin));

        public static string Biometrics => CMS.GetValue(SectionName, nameof(Biometrics));

        public static string BiometricsDescription => CMS.GetValue(SectionName, nameof(BiometricsDescription));

        public static string EditAccountName => CMS.GetValue(SectionName, nameof(EditAccountName));

        public static string LegalAndDisclosures => CMS.GetValue(SectionName, nameof(LegalAndDisclosures));

        public static string Privacy => CMS.GetValue(SectionName, nameof(Privacy));

        public static string Disclaimer => CMS.GetValue(SectionName, nameof(Disclaimer));

        public static string AppInfo => CMS.GetValue(SectionName, nameof(AppInfo));

        public static string Logout => CMS.GetValue(SectionName, nameof(Logout));

        public static string Unregister => CMS.GetValue(SectionName, nameof(Unregister));
    }
}


namespace QUALERIO.Mobile.Resources.AppText
{
    /// <summary>The user ID and password sign-in's texts (CMS section "Login").</summary>
    public static class Login
    {
        public static string SectionName => "Login";

        public static string PinReset => CMS.GetValue(SectionName, nameof(PinReset));

        public static string RegisterButton => CMS.GetValue(SectionName, nameof(RegisterButton));

        public static string LegalUseOfAppText => CMS.GetValue(SectionName, nameof(LegalUseOfAppText));

        public static string PrivacyPolicy => CMS.GetValue(SectionName, nameof(PrivacyPolicy));

        public static string TermsAndConditions => CMS.GetValue(SectionName, nameof(TermsAndConditions));
    }

    /// <summary>The texts and the limit of the accounts saved on one device (CMS section "MultipleUserAccounts").</summary>
    public static class MultipleUserAccounts
    {
        public static string SectionName => "MultipleUserAccounts";

        public static string SelectAccountText => CMS.GetValue(SectionName, nameof(SelectAccountText));

        public static string AddAccountText => CMS.GetValue(SectionName, nameof(AddAccountText));

        public static string EditAccountScreenTitle => CMS.GetValue(SectionName, nameof(EditAccountScreenTitle));

        /// <summary>How many accounts one device may keep.</summary>
        public static int MaxAccounts => int.TryParse(CMS.GetValue(SectionName, nameof(MaxAccounts), false), out var max) ? max : 1;
    }
}

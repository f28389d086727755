/*
 * Supplies profile screen text as static properties, covering bank account update headings,
 * success and delay messages, and contact subtitles. Each is read through CMS.GetValue with the
 * section "Profile" and the property name as the key.
 */
namespace QUALERIO.Mobile.Resources.AppText
{
    public static class Profile
    {
        private const string SectionName = "Profile";

        /// <summary>
        /// Claims benefits and other benefits get separate headings, so each group's wording can be
        /// set on its own.
        /// </summary>
        public static string UpdateBankAccountClaimsBenefitHeadingText => CMS.GetValue(SectionName, nameof(UpdateBankAccountClaimsBenefitHeadingText));

        public static string UpdateBankAccountOtherBenefitHeadingText => CMS.GetValue(SectionName, nameof(UpdateBankAccountOtherBenefitHeadingText));

        public static string UpdateBankAccountBenefitAlsoUpdatedMessage => CMS.GetValue(SectionName, nameof(UpdateBankAccountBenefitAlsoUpdatedMessage));

        /// <summary>
        /// The updated and added variants are separate keys, as are their delay notes below, so an
        /// update and a first-time add can carry different wording.
        /// </summary>
        public static string BankAccountDetailsUpdatedSuccessfully => CMS.GetValue(SectionName, nameof(BankAccountDetailsUpdatedSuccessfully));

        public static string BankAccountDetailsAddedSuccessfully => CMS.GetValue(SectionName, nameof(BankAccountDetailsAddedSuccessfully));

        public static string BankAccountDetailsUpdateDelayInfo => CMS.GetValue(SectionName, nameof(BankAccountDetailsUpdateDelayInfo));

        public static string BankAccountDetailsNewDelayInfo => CMS.GetValue(SectionName, nameof(BankAccountDetailsNewDelayInfo));

        public static string SubTitleEmailAddress => CMS.GetValue(SectionName, nameof(SubTitleEmailAddress));

        public static string SubTitlePhoneNumber => CMS.GetValue(SectionName, nameof(SubTitlePhoneNumber));

        public static string SubTitleResidentialAddress => CMS.GetValue(SectionName, nameof(SubTitleResidentialAddress));

        public static string SubTitleBankAccount => CMS.GetValue(SectionName, nameof(SubTitleBankAccount));
    }
}

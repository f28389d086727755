

namespace QUALERIO.Mobile.Resources.AppText
{
    /// <summary>
    /// Each property reads the CMS value stored under section "PaysWallet" and a key equal to the
    /// property's own name, taken with nameof. Renaming a property therefore changes the key it
    /// looks up, and the compiler will not catch a key that no longer matches the CMS entry.
    /// Nothing is stored in this class, so every read calls CMS.GetValue again, and any caching is
    /// left to CMS. AddToWalletCardName serves two purposes: it is the button label and also the
    /// card name used when adding a card, so one CMS edit changes both. CardSupportNumber is
    /// content, not code, so the support number comes only from the CMS entry. The Apple Wallet and
    /// Google Pay variants of the success and error texts are separate keys, and each platform
    /// needs its own entry.
    /// </summary>
    public static class PaysWallet
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "PaysWallet";

        /// <summary>
        /// Page Title
        /// </summary>
        public static string ManageWalletCard => CMS.GetValue(SectionName, nameof(ManageWalletCard));
        /// <summary>
        /// Back Button
        /// </summary>
        public static string BackButtonText => CMS.GetValue(SectionName, nameof(BackButtonText)); 
        /// <summary>
        /// Activate Card Button
        /// </summary>
        public static string ActivateCard => CMS.GetValue(SectionName, nameof(ActivateCard));
        /// <summary>
        /// Card Is Active Button
        /// </summary>
        public static string CardIsActive => CMS.GetValue(SectionName, nameof(CardIsActive));
        /// <summary>
        /// Report Card Button
        /// </summary>
        public static string ReportCardLostOrStolen => CMS.GetValue(SectionName, nameof(ReportCardLostOrStolen));
        /// <summary>
        /// Manage Priority Button
        /// </summary>
        public static string ManagePriorityOfFunds => CMS.GetValue(SectionName, nameof(ManagePriorityOfFunds));
        /// <summary>
        /// Manage Pin Button
        /// </summary>
        public static string ManagePin => CMS.GetValue(SectionName, nameof(ManagePin));
        /// <summary>
        /// Wallet FAQ Button
        /// </summary>
        public static string WalletFAQs => CMS.GetValue(SectionName, nameof(WalletFAQs));
      
        /// <summary>
        /// Apple wallet button 
        /// </summary>
        public static string CardIsAddedToAppleWallet => CMS.GetValue(SectionName, nameof(CardIsAddedToAppleWallet));
        /// <summary>
        /// Google pay button
        /// </summary>
        public static string CardIsAddedToGooglePay => CMS.GetValue(SectionName, nameof(CardIsAddedToGooglePay));

        /// <summary>
        /// Title of the success page after adding a Pays Wallet card
        /// </summary>
        public static string CardAddedSuccessTitle => CMS.GetValue(SectionName, nameof(CardAddedSuccessTitle));
        /// <summary>
        /// Text of the success page for Apple Wallet after adding a Pays Wallet card
        /// </summary>
        public static string CardAddedSuccessTextAppleWallet => CMS.GetValue(SectionName, nameof(CardAddedSuccessTextAppleWallet));
        /// <summary>
        /// Text of the success page for Google Pay after adding a Pays Wallet card
        /// </summary>
        public static string CardAddedSuccessTextGooglePay => CMS.GetValue(SectionName, nameof(CardAddedSuccessTextGooglePay));

        /// <summary>
        /// Title of the error page after attempting to add a Pays Wallet card and failing
        /// </summary>
        public static string CardAddedErrorTitle => CMS.GetValue(SectionName, nameof(CardAddedErrorTitle));
        /// <summary>
        /// Text of the error page for Apple Wallet after attempting to add a Pays Wallet card and failing
        /// </summary>
        public static string CardAddedErrorTextAppleWallet => CMS.GetValue(SectionName, nameof(CardAddedErrorTextAppleWallet));
        /// <summary>
        /// Text of the error page for Google Pay after attempting to add a Pays Wallet card and failing
        /// </summary>
        public static string CardAddedErrorTextGooglePay => CMS.GetValue(SectionName, nameof(CardAddedErrorTextGooglePay));

        /// <summary>
        /// Return to Wallet page button
        /// </summary>
        public static string ReturnToManagedWalletCard => CMS.GetValue(SectionName, nameof(ReturnToManagedWalletCard));
        /// <summary>
        /// Return to Home page button
        /// </summary>
        public static string ReturnToDashboard => CMS.GetValue(SectionName, nameof(ReturnToDashboard));

        /// <summary>
        /// Displayed on the Add to Wallet button and used as the card name when adding cards to Pays Wallet
        /// </summary>
        public static string AddToWalletCardName => CMS.GetValue(SectionName, nameof(AddToWalletCardName));

        /// <summary>
        /// About to be redirect to the external telephone call page
        /// </summary>
        public static string LostStolenCardInfoMessage => CMS.GetValue(SectionName, nameof(LostStolenCardInfoMessage));

        /// <summary>
        /// Telephone number for card support
        /// </summary>
        public static string CardSupportNumber => CMS.GetValue(SectionName, nameof(CardSupportNumber));

        /// <summary>
        /// Body text for call card support
        /// </summary>
        public static string CallCardSupport => CMS.GetValue(SectionName, nameof(CallCardSupport));

        /// <summary>
        /// Button for for lost stolen cards
        /// </summary>
        public static string LostStolenCardAlternateOption => CMS.GetValue(SectionName, nameof(LostStolenCardAlternateOption));

        /// <summary>
        /// About to be redirected to the replacement card application CMS message
        /// </summary>
        public static string ReplacementCardInfoMessage => CMS.GetValue(SectionName, nameof(ReplacementCardInfoMessage));
    }
}

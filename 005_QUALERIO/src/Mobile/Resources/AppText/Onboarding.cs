
namespace QUALERIO.Mobile.Resources.AppText
{
    /// <summary>
    /// Each class in this file maps one CMS section, named by its SectionName. Every property is
    /// looked up with nameof, so the key is the property name exactly as written, casing included.
    /// </summary>
    public static class Start
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "Start";

        /// <summary>
        /// Description text
        /// </summary>
        public static string Description => CMS.GetValue(SectionName, nameof(Description));
        
        /// <summary>
        /// Login button text
        /// </summary>
        public static string LoginButtonText => CMS.GetValue(SectionName, nameof(LoginButtonText));
        
        /// <summary>
        /// Register button text
        /// </summary>
        public static string RegisterButtonText => CMS.GetValue(SectionName, nameof(RegisterButtonText));
    }

    /// <summary>
    /// The texts for the app update prompt are read from the "Upgrade" section, one key per
    /// property.
    /// </summary>
    public static class Upgrade
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "Upgrade";

        /// <summary>
        /// App Update Text
        /// </summary>
        public static string UpdateText => CMS.GetValue(SectionName, nameof(UpdateText));

        /// <summary>
        /// Upgrade Description Text
        /// </summary>
        public static string DescriptionText => CMS.GetValue(SectionName, nameof(DescriptionText));

        /// <summary>
        /// Update the App Button Text
        /// </summary>
        public static string UpdateButtonText => CMS.GetValue(SectionName, nameof(UpdateButtonText));
    }

    /// <summary>
    /// MigrationUrl is content, like the texts: the address that is opened comes only from this CMS
    /// entry. The step numbers, Step1Text to Step3Text, are strings too, so their labels are set in
    /// CMS rather than in code.
    /// </summary>
    public static class Migration
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "Migration";

        /// <summary>
        /// Migration Main Title Description
        /// </summary>
        public static string MainTitleText => CMS.GetValue(SectionName, nameof(MainTitleText));

        /// <summary>
        /// Migration Main Description Text
        /// </summary>
        public static string MainDescriptionText => CMS.GetValue(SectionName, nameof(MainDescriptionText));

        /// <summary>
        /// Migration Secondary Description Text
        /// </summary>
        public static string SecondaryDescriptionText => CMS.GetValue(SectionName, nameof(SecondaryDescriptionText));

        /// <summary>
        /// Migration Step 1 Number Text
        /// </summary>
        public static string Step1Text => CMS.GetValue(SectionName, nameof(Step1Text));

        /// <summary>
        /// Migration Step 1 Title Text
        /// </summary>
        public static string Step1Title => CMS.GetValue(SectionName, nameof(Step1Title));

        /// <summary>
        /// Migration Step 1 Description Text
        /// </summary>
        public static string Step1Description => CMS.GetValue(SectionName, nameof(Step1Description));

        /// <summary>
        /// Migration Step 2 Number Text
        /// </summary>
        public static string Step2Text => CMS.GetValue(SectionName, nameof(Step2Text));

        /// <summary>
        /// Migration Step 2 Title Text
        /// </summary>
        public static string Step2Title => CMS.GetValue(SectionName, nameof(Step2Title));

        /// <summary>
        /// Migration Step 2 Description Text
        /// </summary>
        public static string Step2Description => CMS.GetValue(SectionName, nameof(Step2Description));

        /// <summary>
        /// Migration Step 3 Number Text
        /// </summary>
        public static string Step3Text => CMS.GetValue(SectionName, nameof(Step3Text));

        /// <summary>
        /// Migration Step 3 Title Text
        /// </summary>
        public static string Step3Title => CMS.GetValue(SectionName, nameof(Step3Title));

        /// <summary>
        /// Migration Step 3 Description Text
        /// </summary>
        public static string Step3Description => CMS.GetValue(SectionName, nameof(Step3Description));

        /// <summary>
        /// Migration Start Migration Journey Button Text
        /// </summary>
        public static string StartMigrationButtonText => CMS.GetValue(SectionName, nameof(StartMigrationButtonText));

        /// <summary>
        /// Migration Logout Button Text
        /// </summary>
        public static string LogoutButtonText => CMS.GetValue(SectionName, nameof(LogoutButtonText));

        /// <summary>
        /// The url for the migration page.
        /// </summary>
        public static string MigrationUrl => CMS.GetValue(SectionName, nameof(MigrationUrl));
    }

    /// <summary>
    /// MainDescriptionTextMigration is a separate key from MainDescriptionText. The CMS needs both
    /// entries, and choosing between them is left to the caller.
    /// </summary>
    public static class Setup
    {
        /// <summary>
        /// This must match the CMS section name exactly, because every property in the class looks
        /// up its key under it.
        /// </summary>
        public static string SectionName => "Setup";

        public static string MainTitleText => CMS.GetValue(SectionName, nameof(MainTitleText));

        public static string MainDescriptionText => CMS.GetValue(SectionName, nameof(MainDescriptionText));

        public static string MainDescriptionTextMigration => CMS.GetValue(SectionName, nameof(MainDescriptionTextMigration));

        public static string ProceedButtonText => CMS.GetValue(SectionName, nameof(ProceedButtonText));
    }

    /// <summary>
    /// Some keys here end in a digit, such as LoginText2 and ErrorText2. They are distinct entries
    /// whose key includes the digit.
    /// </summary>
    public static class SecureLogin
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "SecureLogin";

        /// <summary>
        /// The key is "LoginText"; the companion text is a separate entry under "LoginText2".
        /// </summary>
        public static string LoginText => CMS.GetValue(SectionName, nameof(LoginText));

        public static string LoginText2 => CMS.GetValue(SectionName, nameof(LoginText2));

        public static string ErrorText => CMS.GetValue(SectionName, nameof(ErrorText));

        public static string ErrorText2 => CMS.GetValue(SectionName, nameof(ErrorText2));

        public static string DescriptionText => CMS.GetValue(SectionName, nameof(DescriptionText));

        public static string EntryPlaceholderText => CMS.GetValue(SectionName, nameof(EntryPlaceholderText));

        public static string ProceedButtonText => CMS.GetValue(SectionName, nameof(ProceedButtonText));

        public static string RecoverButtonText => CMS.GetValue(SectionName, nameof(RecoverButtonText));

        public static string DontHaveAccountText => CMS.GetValue(SectionName, nameof(DontHaveAccountText));

        public static string RegisterButtonText => CMS.GetValue(SectionName, nameof(RegisterButtonText));

        /// <summary>
        /// User Field New Description
        /// </summary>
        public static string UserFieldNewDescription => CMS.GetValue(SectionName, nameof(UserFieldNewDescription));
        /// <summary>
        /// Find User ID button
        /// </summary>
        public static string FindUserId => CMS.GetValue(SectionName, nameof(FindUserId));
        /// <summary>
        /// Text to inform the customer where to login
        /// </summary>
        public static string LoginInfo => CMS.GetValue(SectionName, nameof(LoginInfo));
        /// <summary>
        /// Text telling the user where to find their User ID
        /// </summary>
        public static string FindUserIdText => CMS.GetValue(SectionName, nameof(FindUserIdText));
        /// <summary>
        /// You can check your email Inbox/Spam.If you think you haven’t received any yet,you can always request as your user ID again below:
        /// </summary>
        public static string EmailInboxText => CMS.GetValue(SectionName, nameof(EmailInboxText));

        /// <summary>
        /// Invalid User ID or Email
        /// </summary>
        public static string InvalidUserIdOrPassword => CMS.GetValue(SectionName, nameof(InvalidUserIdOrPassword));
        /// <summary>
        /// User ID does not exsit
        /// </summary>
        public static string UserDoesNotExist => CMS.GetValue(SectionName, nameof(UserDoesNotExist));
        /// <summary>
        /// Not registerd email
        /// </summary>
        public static string NotRegisterdEmail => CMS.GetValue(SectionName, nameof(NotRegisterdEmail));
        /// <summary>
        /// Used emails with your User ID
        /// </summary>
        public static string ResetText => CMS.GetValue(SectionName, nameof(ResetText));
        /// <summary>
        /// Invalid email address entered text
        /// </summary>
        public static string InvalidEmailText => CMS.GetValue(SectionName, nameof(InvalidEmailText));
        /// <summary>
        /// Login Tooltip Text
        /// </summary>
        public static string LoginTooltip => CMS.GetValue(SectionName, nameof(LoginTooltip));
        ///<summary>
        /// Reset Password Success Text
        ///</summary>
        public static string ResetPasswordSuccessText => CMS.GetValue(SectionName, nameof(ResetPasswordSuccessText));
    }

    /// <summary>
    /// These are the sign-in texts from section "Password". Its keys overlap by name with
    /// SecureLogin (ProceedButtonText, RecoverButtonText) but are looked up separately.
    /// </summary>
    public static class Password
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "Password";

        public static string SignInTitleText => CMS.GetValue(SectionName, nameof(SignInTitleText));

        public static string ErrorTitleText => CMS.GetValue(SectionName, nameof(ErrorTitleText));

        public static string ErrorSubText => CMS.GetValue(SectionName, nameof(ErrorSubText));

        public static string UserIdText => CMS.GetValue(SectionName, nameof(UserIdText));

        public static string PasswordText => CMS.GetValue(SectionName, nameof(PasswordText));

        public static string UserIdEntryPlaceholderText => CMS.GetValue(SectionName, nameof(UserIdEntryPlaceholderText));

        public static string PasswordEntryPlaceholderText => CMS.GetValue(SectionName, nameof(PasswordEntryPlaceholderText));

        public static string ProceedButtonText => CMS.GetValue(SectionName, nameof(ProceedButtonText));

        public static string RecoverButtonText => CMS.GetValue(SectionName, nameof(RecoverButtonText));

        /// <summary>
        /// The key keeps this casing, "RecoverIDButtonText", which differs from the "Id" used
        /// elsewhere. Matching the other names would change the key.
        /// </summary>
        public static string RecoverIDButtonText => CMS.GetValue(SectionName, nameof(RecoverIDButtonText));

        public static string PasswordRequiredText => CMS.GetValue(SectionName, nameof(PasswordRequiredText));

        /// <summary>
        /// The "ID" casing in this name is part of the key.
        /// </summary>
        public static string UserIDRequiredText => CMS.GetValue(SectionName, nameof(UserIDRequiredText));
    }

    /// <summary>
    /// These are the biometric enrolment and prompt texts. Every read calls CMS.GetValue again, and
    /// nothing is stored in the class.
    /// </summary>
    public static class Biometrics
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "Biometrics";

        public static string WouldYouLikeToEnrolText =>  CMS.GetValue(SectionName, nameof(WouldYouLikeToEnrolText));

        public static string PleaseVerifyYourBiometrics => CMS.GetValue(SectionName, nameof(PleaseVerifyYourBiometrics));

        public static string SetupButtonText => CMS.GetValue(SectionName, nameof(SetupButtonText));

        public static string SetupLaterText => CMS.GetValue(SectionName, nameof(SetupLaterText));

        public static string PromptTitleText => CMS.GetValue(SectionName, nameof(PromptTitleText));

        public static string PromptReasonText => CMS.GetValue(SectionName, nameof(PromptReasonText));

        public static string DisclaimerText => CMS.GetValue(SectionName, nameof(DisclaimerText));
    }

    /// <summary>
    /// The migration journey has its own heading and body keys, alongside the default Heading2Text
    /// and BodyText. The CMS needs both sets, and which one is shown is decided by the caller.
    /// </summary>
    public static class Success
    {
        /// <summary>
        /// CMS Section Name - Used for App Text and Config.
        /// </summary>
        public static string SectionName => "Success";

        public static string Heading1Text => CMS.GetValue(SectionName, nameof(Heading1Text));

        public static string Heading2TextMigrationJourney => CMS.GetValue(SectionName, nameof(Heading2TextMigrationJourney));

        public static string BodyTextMigrationJourney => CMS.GetValue(SectionName, nameof(BodyTextMigrationJourney));

        public static string Heading2Text => CMS.GetValue(SectionName, nameof(Heading2Text));

        public static string BodyText => CMS.GetValue(SectionName, nameof(BodyText));

        public static string ButtonText => CMS.GetValue(SectionName, nameof(ButtonText));
    }

    /// <summary>
    /// TokenRefreshTitleText and TokenRefreshDescription are separate keys from TitleText and
    /// DescriptionText, so both variants need entries in this section.
    /// </summary>
    public static class EmailLoginNotification
    {
        /// <summary>
        /// This must match the CMS section name exactly; no other value is derived from it.
        /// </summary>
        public static string SectionName => "EmailLoginNotification";

        public static string TitleText => CMS.GetValue(SectionName, nameof(TitleText));

        public static string TokenRefreshTitleText => CMS.GetValue(SectionName, nameof(TokenRefreshTitleText));

        public static string DescriptionText => CMS.GetValue(SectionName, nameof(DescriptionText));

        public static string TokenRefreshDescription => CMS.GetValue(SectionName, nameof(TokenRefreshDescription));

        public static string ButtonText => CMS.GetValue(SectionName, nameof(ButtonText));
    }

    /// <summary>
    /// The PIN reset screen reads its texts from section "ResetPin". It has separate keys for the
    /// email and user ID paths.
    /// </summary>
    public static class ResetPin
    {
        public static string SectionName => "ResetPin";

        public static string TitleText => CMS.GetValue(SectionName, nameof(TitleText));

        /// <summary>
        /// Continue button
        /// </summary>
        public static string ButtonText => CMS.GetValue(SectionName, nameof(ButtonText));
        /// <summary>
        /// Cancel button
        /// </summary>
        public static string CancelButtonText => CMS.GetValue(SectionName, nameof(CancelButtonText));
        /// <summary>
        /// User Field Email Description
        /// </summary>
        public static string UserEmailFieldDescription => CMS.GetValue(SectionName, nameof(UserEmailFieldDescription));
        /// <summary>
        /// User Field ID Description
        /// </summary>
        public static string UserIdFieldDescription => CMS.GetValue(SectionName, nameof(UserIdFieldDescription));
        /// <summary>
        /// User Email Description Text
        /// </summary>
        public static string UserEmailDescriptionText => CMS.GetValue(SectionName, nameof(UserEmailDescriptionText));
        /// <summary>
        /// User Id Description Text
        /// </summary>
        public static string UserIdDescriptionText => CMS.GetValue(SectionName, nameof(UserIdDescriptionText));
        /// <summary>
        /// Invalid User Id
        /// </summary>
        public static string InvalidUserId => CMS.GetValue(SectionName, nameof(InvalidUserId));
        /// <summary>
        /// Invalid User Email
        /// </summary>
        public static string InvalidUserEmail => CMS.GetValue(SectionName, nameof(InvalidUserEmail));
    }

    /// <summary>
    /// Error keys include their number in the property name, so the number is part of the CMS key.
    /// Renumbering or renaming a property means renaming its CMS entry to match.
    /// </summary>
    public static class ErrorPage
    {
        public static string SectionName => "ErrorPage";

        public static string ButtonText => CMS.GetValue(SectionName, nameof(ButtonText));

        public static string AccountSuspended => CMS.GetValue(SectionName, nameof(AccountSuspended));

        public static string Error51Disabled => CMS.GetValue(SectionName, nameof(Error51Disabled));

        public static string Error52Inactive => CMS.GetValue(SectionName, nameof(Error52Inactive));

        public static string Error53Generic => CMS.GetValue(SectionName, nameof(Error53Generic));

        public static string Error54IncorrectBrand => CMS.GetValue(SectionName, nameof(Error54IncorrectBrand));

        public static string Error55NotSet => CMS.GetValue(SectionName, nameof(Error55NotSet));

        public static string Error56NoAccount => CMS.GetValue(SectionName, nameof(Error56NoAccount));

        public static string Error57AccountIncorrect => CMS.GetValue(SectionName, nameof(Error57AccountIncorrect));

        public static string Error15Disabled => CMS.GetValue(SectionName, nameof(Error15Disabled));

        public static string Error16Generic => CMS.GetValue(SectionName, nameof(Error16Generic));

        public static string Error17Inactive => CMS.GetValue(SectionName, nameof(Error17Inactive));

        public static string Error18IncorrectBrand => CMS.GetValue(SectionName, nameof(Error18IncorrectBrand));

        public static string Error19NoAccount => CMS.GetValue(SectionName, nameof(Error19NoAccount));

        public static string Error21NotAuthorised => CMS.GetValue(SectionName, nameof(Error21NotAuthorised));

        public static string Error24NotSet => CMS.GetValue(SectionName, nameof(Error24NotSet));

        /// <summary>
        /// The key is the property name exactly as written, including its suffix.
        /// </summary>
        public static string ErrorNoADB2C => CMS.GetValue(SectionName, nameof(ErrorNoADB2C));
    }
}

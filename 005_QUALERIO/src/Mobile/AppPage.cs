/*
 * Two enums name the app's screens. AppPage covers full pages across the login, claims, profile,
 * novated lease and wallet areas, and AppSubPage covers secondary screens such as help, settings
 * and upload results. Neither sets explicit values, so each member's number is its position
 * counting from zero.
 */
namespace QUALERIO.Mobile
{
    /// <summary>
    /// Members are numbered by order, so adding one in the middle shifts every later value. Any
    /// code that saves or compares these as integers would then read a different page, so new
    /// members are safer appended after WALLET_TRANSACTION_DETAILS_PAGE.
    /// </summary>
    public enum AppPage
    {
        /// <summary>
        /// UNDEFINED is 0, so an AppPage field that was never assigned reads as UNDEFINED rather
        /// than as a real page.
        /// </summary>
        UNDEFINED,
        STARTING,
        SELECT_ENVIRONMENT,
        USERNAME,
        AUTH_REGISTRATION,
        START,
        LOGIN,
        EMAIL_LOGIN_NOTIFICATION,
        PASSWORD,
        BIOMETRICS,
        SUCCESS,
        PIN_LOGIN,
        MIGRATION,
        CUSTOMHEADERWEB,
        SETUP,
        AUTH_ERROR_PAGE,
        UPGRADE,

        /// <summary>
        /// HOME_PAGE is 17, because the sixteen entries from STARTING to UPGRADE take the values 1
        /// through 16.
        /// </summary>
        HOME_PAGE,
        PAYWITH_PAGE,
        PAYWITH_OFFERS_PAGE,
        PAYWITH_TRAN_PAGE,
        PAYWITH_LOST_PAGE,
        PAYWITH_PRI_PAGE,

        CONTACTUS_PAGE,
        ENQUIRY_CONFIRM_PAGE,

        NEW_PIN,
        CONFIRM_PIN,
        OLD_PIN,
        ERROR_PAGE,
        CATEGORY_SELECT,
        RECEIPT_VALUE,
        CLAIM_IMAGES,
        SUBMISSION_DECLARATION,
        CLAIM_DETAILS,
        CLAIM_UPLOAD,
        CLAIM_FUNDING_SOURCE,
        TRACE_INFO,
        NOBENEFITS_PAGE,
        NOREIMBURSEMENTS_PAGE,
        SMSAUTHCODE_PAGE,
        VIEW_REIMBURSEMENT_DETAILS_PAGE,
        UPDATE_REIMBURSEMENT_DETAILS_PAGE,
        ADD_MOBILE_NUMBER_PAGE,
        VIEW_REIMBURSEMENT_OPTIONS_PAGE,

        VIEW_REIMBURSEMENT_BENEFITS_PAGE,

        VIEW_TRANSACTIONS_PAGE,
        VIEW_REGULAR_BENEFITS_PAGE,
        VIEW_BENEFIT_SUMMARY_PAGE,
        SELECT_BENEFIT_PAGE,
        VIEW_CLAIMS_HISTORY_PAGE,
        VIEW_CLAIM_DETAILS_PAGE,
        VIEW_PAYMENT_STATUS_SUMMARY_PAGE,
        VIEW_PAYMENT_STATUS_DETAILS_PAGE,
        PAYMENT_STATUS_ITEM_DETAIL_PAGE,
        SELECT_ACCOUNT,
        EDIT_SAVED_ACCOUNT,
        TRANSACTION_LIST,
        TRANSACTION_FILTER,
        PROFILE_DETAILS,
        PROFILE_EMAIL_ADDRESS,
        PROFILE_PHONE_NUMBERS,
        PROFILE_RESIDENTIAL_ADDRESS,

        PROFILE_ADD_NEW_PHONE_NUMBER,
        PROFILE_ADD_NEW_RESIDENTIAL_ADDRESS,
        PROFILE_ADD_NEW_EMAIL_ADDRESS,
        UPDATE_BANK_ACCOUNTS_PAGE,
        PROFILE_UPDATE_BANK_ACCOUNT_REIMBURSEMENT,

        CAP_TRACKER_DETAILS_PAGE,

        CLAIMS_STATUS_LIST_PAGE,
        CLAIMS_STATUS_DETAILS_PAGE,
        INFORMATION,
        APP_INFO,
        SUPPORT,
        CONTACT_US,
        NOVATED_LEASE_VEHICLE_LIST_PAGE,
        NOVATED_LEASE_DETAILS_PAGE,
        NOVATED_LEASE_INSURANCE_DETAILS_PAGE,
        NOVATED_LEASE_BUDGET_SPEND_PAGE,
        NOVATED_LEASE_EDIT_BUDGET_SPEND_PAGE,
        RENTAL_PAYMENTS_PAGE,
        RENTAL_PAYMENTS_INFO_PAGE,
        HOME_MORTGAGE_PAGE,
        HOME_MORTGAGE_INFO_PAGE,
        BALANCES_AND_TRANSACTIONS_PAGE,
        RETURN_TO_PAYROLL_PAGE,
        RETURN_TO_PAYROLL_REQUEST_PAGE,
        LEAD_GENERATION_NOVATED_LEASE_ENQUIRY,
        AT_CAP_PUT_ON_HOLD_PAGE,
        PAYS_MANAGE_WALLET_CARD_PAGE,
        PAYS_ADD_WALLET_CARD_RESULT_PAGE,
        WALLET_OFFERS_HOME_PAGE,
        WALLET_LOCAL_OFFERS_PAGE,
        WALLET_OFFER_DETAILS_PAGE,
        WALLET_REPORT_CARD_LOST_PAGE,
        WALLET_OFFERS_FILTER_PAGE,
        WALLET_TRANSACTIONS_PAGE,
        WALLET_TRANSACTIONS_FILTER_PAGE,
        WALLET_TRANSACTION_DETAILS_PAGE
        

    }

    /// <summary>
    /// AppSubPage is a separate enum whose numbers overlap AppPage's; INFO_PAGE is 1 like STARTING,
    /// and only the type tells them apart.
    /// </summary>
    public enum AppSubPage
    {
        UNDEFINED,
        INFO_PAGE,
        SETTINGS,
        LEGAL_SETTINGS,
        INSTRUCTIONS_PAGE,
        CLAIM_HELP,
        PHOTO_HELP,
        IMAGE_DETAILS,
        CELLULAR_WARNING,
        CLAIM_SUBMITTED,
        CLAIM_UPLOAD_ERROR,
        FILE_LIST
    }
}

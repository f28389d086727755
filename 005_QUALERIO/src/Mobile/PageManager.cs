/*
 * Tracks where the app is in its navigation flow and turns page identifiers into new Xamarin.Forms
 * page instances. Each GetPage overload first records the current page, sub-page or journey, along
 * with side values such as the PIN entry mode or the info, instructions or error page id, and then
 * returns a fresh page object. GetLoginPage picks the entry page from the stored credentials and
 * any pending ResumeJourney. ResumeToStartPage and RestartToPage use the current page and the time
 * spent asleep to decide where a resumed app goes. PushState and PopState save and restore the
 * page, sub-page and journey on a private stack.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using DarkIce.Toolkit.Core.Extensions;
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ContentPages.Benefits;
using QUALERIO.Mobile.ContentPages.CapTracker;
using QUALERIO.Mobile.ContentPages.NovatedLease;
using QUALERIO.Mobile.ContentPages.PaymentStatus;
using QUALERIO.Mobile.ContentPages.RentalPayments;
using QUALERIO.Mobile.ContentPages.Settings;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.ContentPages.Pays;
using QUALERIO.Mobile.ContentPages.Offers;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// Only the three DataMember properties are part of the contract. A data-contract serializer
    /// skips constructors and field initializers, so after deserialization app and stackState hold
    /// nothing until InitAfterLoad runs.
    /// </summary>
    [DataContract(Name = "PageManager", Namespace = "http://schemas.datacontract.org/2004/07/QUALERIO.Mobile")]
    public class PageManager
    {
        /// <summary>
        /// This is null if Application.Current is not an App. It is read again in InitAfterLoad
        /// because field initializers do not run on deserialization.
        /// </summary>
        private App app = Application.Current as App;

        /// <summary>
        /// Set by each main-page GetPage, by the error-page overload, by SetCurrent and by
        /// PopState. The resume checks below compare it against their static page lists.
        /// </summary>
        [DataMember] public AppPage CurrentPage { get; private set; }

        /// <summary>
        /// Each main-page GetPage resets this to UNDEFINED, so a sub-page only stays recorded until
        /// the next main page is requested.
        /// </summary>
        [DataMember] public AppSubPage CurrentSubPage { get; private set; }

        /// <summary>
        /// The single-argument GetPage reuses this value, so a journey carries over from page to
        /// page until a caller or a switch case replaces it.
        /// </summary>
        [DataMember] public AuthenticationJourney CurrentJourney { get; set; }

        /// <summary>
        /// Not a DataMember, so saved navigation history is never persisted and starts empty after
        /// a reload.
        /// </summary>
        private Stack<SavedState> stackState = new Stack<SavedState>();

        /// <summary>
        /// A value-type snapshot of the three current-state properties. Push and Pop copy it, so
        /// later changes to the properties never alter entries already on the stack.
        /// </summary>
        private struct SavedState
        {
            public AppPage page;
            public AppSubPage subPage;
            public AuthenticationJourney journey;
        }

        /// <summary>
        /// Written by ResumeToStartPage and RestartToPage, and read and then reset by GetLoginPage.
        /// A journey interrupted by sleep is therefore replayed at most once.
        /// </summary>
        public AuthenticationJourney ResumeJourney { get; set; }

        /// <summary>
        /// Static, unlike InfoPage and InstructionsPage, so the last error id is shared by every
        /// PageManager instance.
        /// </summary>
        public static ViewModels.ErrorViewModel.ErrorPage ErrorPage { get; private set; }

        public InfoViewModel.InfoPage InfoPage { get; private set; }

        public InstructionsViewModel.InstructionsPage InstructionsPage { get; private set; }

        /// <summary>
        /// Starts with an empty stack and every current-state value UNDEFINED or notSet.
        /// </summary>
        public PageManager()
        {
            stackState.Clear();
            Clear();
        }

        /// <summary>
        /// Resets the current position and forgets the home page. It leaves the saved stack,
        /// ResumeJourney, PinEntryType and the info, instructions and error ids untouched.
        /// </summary>
        public void Clear()
        {
            CurrentPage = AppPage.UNDEFINED;
            CurrentSubPage = AppSubPage.UNDEFINED;
            CurrentJourney = AuthenticationJourney.notSet;
            MainPage = null;
        }

        /// <summary>
        /// Call this after deserialization to restore the app reference and the stack that the
        /// serializer left unset. Any saved history is discarded either way.
        /// </summary>
        public void InitAfterLoad()
        {
            app = Application.Current as App;

            if (stackState == null)
            {
                stackState = new Stack<SavedState>();
            }

            stackState.Clear();
        }

        /// <summary>
        /// Keeps the current journey. For example, after a PIN_LOGIN request with Authenticate,
        /// GetPage(AppPage.HOME_PAGE) still reports Authenticate.
        /// </summary>
        public Page GetPage(AppPage page)
        {
            return GetPage(page, CurrentJourney);
        }

        public Page GetPage(AppPage page, AuthenticationJourney journey)
        {
            // State is updated before the switch. An unknown page therefore still becomes
            // CurrentPage, even though null is returned.
            CurrentPage = page;
            CurrentSubPage = AppSubPage.UNDEFINED;
            CurrentJourney = journey;

            switch (CurrentPage)
            {
                case AppPage.STARTING:
                    return new InitialisePage();
                case AppPage.SELECT_ENVIRONMENT:
                    return new SelectEnvironmentPage();
                case AppPage.SELECT_ACCOUNT:
                    // Choosing an account always forces the SelectAccount journey, whatever
                    // journey the caller passed.
                    CurrentJourney = AuthenticationJourney.SelectAccount;
                    return new RegisterAccountPage();
                case AppPage.USERNAME:
                // Both identifiers produce the same registration page.
                case AppPage.AUTH_REGISTRATION: 
                    return new AzureAuthRegisterationPage();                
                case AppPage.START:
                case AppPage.LOGIN:
                    return new LoginPage();
                case AppPage.EMAIL_LOGIN_NOTIFICATION:
                    return new EmailLoginNotificationPage();
                case AppPage.UPGRADE:
                    return new ForceUpgradePage();
                case AppPage.MIGRATION:
                    return new MigrationPage();
                case AppPage.SUCCESS:
                    return new SuccessPage();
                case AppPage.CUSTOMHEADERWEB:
                    return new CustomHeaderWebPage();
                case AppPage.SETUP:
                    return new SetupPage();
                case AppPage.AUTH_ERROR_PAGE:
                    return new AuthErrorPage();
                case AppPage.PASSWORD:
                    return new PasswordPage();
                case AppPage.BIOMETRICS:
                    return new BiometricsPage();
                case AppPage.NEW_PIN:
                    // All three PIN cases return the same page type and differ only in
                    // PinEntryType, which must be set here, before the page is returned.
                    PinEntryType = PinViewModel.PinEntryType.NewPin;
                    return new PinPage();
                case AppPage.OLD_PIN:
                    // The old-PIN entry always runs under the pinChange journey, overriding the
                    // argument.
                    CurrentJourney = AuthenticationJourney.pinChange;
                    PinEntryType = PinViewModel.PinEntryType.OldPin;
                    return new PinPage();
                case AppPage.PIN_LOGIN:
                    PinEntryType = PinViewModel.PinEntryType.Authenticate;
                    return new PinPage();
                case AppPage.HOME_PAGE:
                    // Landing on home, contact or enquiry confirmation resets the user's
                    // submission state to NONE. The claim pages below instead advance it to the
                    // stage each page represents.
                    app.User.SetSubmissionState(Submission.SubmissionState.NONE);
                    var mainPage = new MainPage();
                    // Keeps the home page instance so it can be reached later through MainPage.
                    // This is the only case that sets it.
                    MainPage = mainPage;
                    return mainPage;
                case AppPage.CONTACTUS_PAGE:
                    app.User.SetSubmissionState(Submission.SubmissionState.NONE);
                    return new ContactUsContentPage();
                case AppPage.ENQUIRY_CONFIRM_PAGE:
                    app.User.SetSubmissionState(Submission.SubmissionState.NONE);
                    return new EnquiryConfirmContentPage();
                case AppPage.CATEGORY_SELECT:
                    return new CategoryContentPage();
                case AppPage.CLAIM_IMAGES:
                    app.User.SetSubmissionState(Submission.SubmissionState.IMAGE_SELECTION);
                    return new ClaimImagesContentPage();
                case AppPage.RECEIPT_VALUE:
                    // The receipt is selected for editing before the state moves to RECEIPT_DATA.
                    app.User.CurrentSubmission.SelectEditReceipt();
                    app.User.SetSubmissionState(Submission.SubmissionState.RECEIPT_DATA);
                    return new ReceiptValueContentPage();
                case AppPage.SUBMISSION_DECLARATION:
                    app.User.SetSubmissionState(Submission.SubmissionState.DECLARATION);
                    return new SubmissionDeclarationContentPage();
                case AppPage.CLAIM_DETAILS:
                    app.User.SetSubmissionState(Submission.SubmissionState.CLAIM_LIST);
                    return new ClaimDetailsContentPage();
                case AppPage.CLAIM_UPLOAD:
                    app.User.SetSubmissionState(Submission.SubmissionState.UPLOAD);
                    return new ClaimUploadContentPage();
                case AppPage.CLAIM_FUNDING_SOURCE:
                    app.User.SetSubmissionState(Submission.SubmissionState.CLAIM_FUNDING_SOURCE);
                    return new ClaimsFundingSourcePage();
                case AppPage.NOBENEFITS_PAGE:
                    app.User.SetSubmissionState(Submission.SubmissionState.NONE);
                    return new NoBenefitsContentPage();
                case AppPage.NOREIMBURSEMENTS_PAGE:
                    app.User.SetSubmissionState(Submission.SubmissionState.NONE);
                    return new NoReimbursementsContentPage();
                case AppPage.SMSAUTHCODE_PAGE:
                    app.User.SetSubmissionState(Submission.SubmissionState.SMS);
                    return new SmsAuthCodeContentPage();
                case AppPage.VIEW_REIMBURSEMENT_DETAILS_PAGE:
                    return new ViewReimbursementDetailsContentPage();
                case AppPage.UPDATE_REIMBURSEMENT_DETAILS_PAGE:
                    // This page is built here with a null argument.
                    return new UpdateReimbursementDetailsContentPage(null);
                case AppPage.ADD_MOBILE_NUMBER_PAGE:
                    return new AddMobileNumberContentPage();
                case AppPage.VIEW_REIMBURSEMENT_OPTIONS_PAGE:
                    return new ViewReimbursementOptionsContentPage();
                case AppPage.VIEW_REIMBURSEMENT_BENEFITS_PAGE:
                    return new ViewReimbursementBenefitsContentPage();
                case AppPage.VIEW_BENEFIT_SUMMARY_PAGE:
                    return new BenefitSummaryPage();
                case AppPage.SELECT_BENEFIT_PAGE:
                    return new SelectBenefitPage();
                case AppPage.VIEW_REGULAR_BENEFITS_PAGE:
                    return new ViewRegularBenefitAccountsContentPage();
                case AppPage.VIEW_CLAIMS_HISTORY_PAGE:
                    return new ViewClaimsHistoryContentPage();
                case AppPage.VIEW_CLAIM_DETAILS_PAGE:
                    return new ViewClaimDetailsContentPage();
                case AppPage.VIEW_PAYMENT_STATUS_SUMMARY_PAGE:
                    return new PaymentStatusPage();
                case AppPage.VIEW_PAYMENT_STATUS_DETAILS_PAGE:
                    return new PaymentStatusDetailPage();
                case AppPage.PAYMENT_STATUS_ITEM_DETAIL_PAGE:
                    return new PaymentStatusItemDetailPage();
                case AppPage.TRANSACTION_LIST:
                    return new TransactionListPage();
                case AppPage.TRANSACTION_FILTER:
                    return new TransactionFilterPage();
                case AppPage.PROFILE_DETAILS:
                    return new ProfileLandingPage();
                case AppPage.PROFILE_EMAIL_ADDRESS:
                    return new ProfileEmailAddressPage();
                case AppPage.PROFILE_PHONE_NUMBERS:
                    return new ProfilePhoneNumbersPage();   
                case AppPage.PROFILE_RESIDENTIAL_ADDRESS:
                    return new ProfileResidentailAddressPage();
                case AppPage.PROFILE_ADD_NEW_PHONE_NUMBER:
                   return new ProfileAddPhoneNumberPage();
                case AppPage.PROFILE_ADD_NEW_RESIDENTIAL_ADDRESS:
                    return new ProfileAddNewResidentialAddress();
                case AppPage.PROFILE_ADD_NEW_EMAIL_ADDRESS:
                    return new ProfileAddEmailAddressPage();
                case AppPage.PROFILE_UPDATE_BANK_ACCOUNT_REIMBURSEMENT:
                   return new ProfileUpdateReimbursementBankAccountPage();
                case AppPage.CAP_TRACKER_DETAILS_PAGE:
                    return new CapTrackerPage();
               case AppPage.AT_CAP_PUT_ON_HOLD_PAGE:
                    return new AtCapPutOnHoldPage();
                case AppPage.CLAIMS_STATUS_LIST_PAGE:
                    return new ClaimsListPage();
                case AppPage.CLAIMS_STATUS_DETAILS_PAGE:
                    return new ClaimsDetailPage();
                case AppPage.INFORMATION:
                    return new InformationPage();
                case AppPage.APP_INFO:
                    return new AppInfoPage();
                case AppPage.EDIT_SAVED_ACCOUNT:
                    return new EditSavedAccountPage();
                case AppPage.BALANCES_AND_TRANSACTIONS_PAGE:
                    return new ContentPages.BalancesAndTransactions.BalancesAndTransactionsPage();
                case AppPage.RETURN_TO_PAYROLL_PAGE:
                    return new ContentPages.FundsReversal.ReturnToPayrollPage();
                case AppPage.RETURN_TO_PAYROLL_REQUEST_PAGE:
                    return new ContentPages.FundsReversal.ReturnToPayrollRequestPage();
                case AppPage.LEAD_GENERATION_NOVATED_LEASE_ENQUIRY:
                    return new ContentPages.LeadGeneration.NovatedLeaseEnquiryPage();
                case AppPage.UPDATE_BANK_ACCOUNTS_PAGE:
                    return new UpdateBankAccountsContentPage();
                case AppPage.SUPPORT:
                    return new SupportMenuContentPage();
                case AppPage.CONTACT_US:
                    return new ContactUsContentPage();    
                case AppPage.NOVATED_LEASE_VEHICLE_LIST_PAGE:
                    return new VehicleListPage();
                case AppPage.NOVATED_LEASE_DETAILS_PAGE:
                    return new ContentPages.NovatedLease.NovatedLeaseDetailsPage();
                case AppPage.NOVATED_LEASE_BUDGET_SPEND_PAGE:
                    return new NovatedLeaseBudgetSpendPage();
                case AppPage.NOVATED_LEASE_EDIT_BUDGET_SPEND_PAGE:
                    return new NovatedLeaseEditBudgetSpendPage();
                case AppPage.NOVATED_LEASE_INSURANCE_DETAILS_PAGE:
                    return new LeaseInsuranceDetailsPage();
                case AppPage.RENTAL_PAYMENTS_PAGE:
                    return new RentalPaymentsDeclarationPage();
                case AppPage.RENTAL_PAYMENTS_INFO_PAGE:
                    return new RentalPaymentsInfoPage();
                case AppPage.HOME_MORTGAGE_PAGE:
                    return new ContentPages.HomeMortgage.HomeMortgageDeclarationPage();
                case AppPage.HOME_MORTGAGE_INFO_PAGE:
                    return new ContentPages.HomeMortgage.HomeMortgageInfoPage();
                case AppPage.PAYS_MANAGE_WALLET_CARD_PAGE:
                    return new ManageWalletCardPage();
                case AppPage.PAYS_ADD_WALLET_CARD_RESULT_PAGE:
                    return new AddWalletCardResultPage();
                case AppPage.WALLET_OFFERS_HOME_PAGE:
                    return new OffersHomePage();
                case AppPage.WALLET_LOCAL_OFFERS_PAGE:
                    return new LocalOffersPage();
                case AppPage.WALLET_OFFER_DETAILS_PAGE:
                    return new OfferDetailsPage();
                case AppPage.WALLET_REPORT_CARD_LOST_PAGE:
                    return new ReportLostStolenCardPage();
                case AppPage.WALLET_OFFERS_FILTER_PAGE:
                    return new OffersFilterPage();
                case AppPage.WALLET_TRANSACTIONS_PAGE:
                    return new TransactionsHistoryPage();
                case AppPage.WALLET_TRANSACTIONS_FILTER_PAGE:
                    return new TransactionsHistoryFilterPage();
                case AppPage.WALLET_TRANSACTION_DETAILS_PAGE:
                    return new TransactionDetailsPage();
                // ERROR_PAGE and other unlisted values arrive here. Error pages are built through
                // the ErrorViewModel overload instead.
                default:
                    app.LogError($"Page Error: Invalid page requested - '{page}'.", null);
                    return null;
            }
        }

        /// <summary>
        /// Only CurrentSubPage changes, so the main page, journey and submission state stay as they
        /// were while a sub-page is shown. An unknown value is logged and yields null.
        /// </summary>
        public ContentPage GetPage(AppSubPage page)
        {
            CurrentSubPage = page;

            switch (CurrentSubPage)
            {
                case AppSubPage.CLAIM_HELP:
                    return new ClaimHelpContentPage();
                case AppSubPage.PHOTO_HELP:
                    return new PhotoHelpContentPage();
                case AppSubPage.IMAGE_DETAILS:
                    return new ImageDetailsContentPage();
                case AppSubPage.CELLULAR_WARNING:
                    return new CellularWarningContentPage();
                case AppSubPage.CLAIM_SUBMITTED:
                    return new ClaimSubmittedContentPage();
                case AppSubPage.CLAIM_UPLOAD_ERROR:
                    return new UploadErrorContentPage();
                case AppSubPage.FILE_LIST:
                    return new FileListContentPage();
                default:
                    app.LogError($"Page Error: Invalid sub-page requested - '{page}'.", null);
                    return null;
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first match wins: the service flag with a stored
        /// token, then a stored token without authentication, then account selection, then
        /// registered users, then the start page. The two early returns always wrap the page in a
        /// new NavigationPage and leave ResumeJourney set.
        /// </summary>
        public Page GetLoginPage(bool isRegistered) {

            Page loginPage = null;

            // With the service flag set and an access token stored, the user is always sent to the
            // authentication error page, with the reason recorded in
            // App.CurrentAuthenticationResult.
            if (App.NoAzureADB2CService == true && !SecureSettings.UserAccessToken.IsNullOrEmpty())
            {
                App.CurrentAuthenticationResult = AuthenticationResult.NoAzureADB2CService;
                loginPage = GetPage(AppPage.AUTH_ERROR_PAGE);
                return new NavigationPage(loginPage);
            }

            // A token exists but the session is not authenticated. Biometrics take priority only
            // if they are both enrolled and supported by the device. After that come the PIN, the
            // login page if no Azure AD user name is stored, and otherwise setup.
            if (!SecureSettings.IsAuthenticated && !SecureSettings.UserAccessToken.IsNullOrEmpty())
            {
                if (SecureSettings.BiometricsEnrolled && App.DeviceSupportsBiometrics)
                {
                    loginPage = GetPage(AppPage.BIOMETRICS);
                }
                else if (SecureSettings.HasPin)
                {
                    // A pending journey is kept. Otherwise PIN entry defaults to Authenticate, so
                    // notSet never reaches the PIN page from here.
                    loginPage = GetPage(AppPage.PIN_LOGIN, ResumeJourney == AuthenticationJourney.notSet ? AuthenticationJourney.Authenticate : ResumeJourney);
                }
                else if (string.IsNullOrEmpty(SecureSettings.AzureADUserName))
                {
                    loginPage = GetPage(AppPage.LOGIN);
                }
                else
                {
                    loginPage = GetPage(AppPage.SETUP);
                }

                return new NavigationPage(loginPage);
            }

            // The account picker appears only when no user has been chosen and more than one user
            // is saved. With exactly one saved user, selection falls through to the checks below.
            if (App.UserSelected != Constants.AddUser && string.IsNullOrEmpty(App.UserSelected) && app.SavedUsers.Count > 1)
            {
                loginPage = GetPage(AppPage.SELECT_ACCOUNT, AuthenticationJourney.SelectAccount);
            }
            else if (isRegistered && ResumeJourney != AuthenticationJourney.pinReset && ResumeJourney != AuthenticationJourney.Register)
            {
                if (ResumeJourney == AuthenticationJourney.pinChange)
                {
                    // An interrupted PIN change resumes at old-PIN entry. GetPage then forces the
                    // pinChange journey there anyway.
                    loginPage = GetPage(AppPage.OLD_PIN, ResumeJourney);
                }
                else
                {
                    loginPage = GetPage(AppPage.PIN_LOGIN, ResumeJourney == AuthenticationJourney.notSet ? AuthenticationJourney.Authenticate : ResumeJourney);                  
                }
            }
            else
            {
                // Example: an unregistered user with no pending journey gets START with the
                // Register journey. With ResumeJourney set to pinReset, START receives pinReset
                // instead.
                loginPage = GetPage(AppPage.START, ResumeJourney == AuthenticationJourney.notSet ? AuthenticationJourney.Register : ResumeJourney);
            }

            // Consumes the pending journey so that a later login-page request does not replay it.
            ResumeJourney = AuthenticationJourney.notSet;

            // If the app's root is already a NavigationPage, the bare page is returned. Otherwise
            // it is wrapped in a new one.
            if (app.MainPage is NavigationPage)
            {
                return loginPage;
            }

            return new NavigationPage(loginPage);
        }

        /// <summary>
        /// Records which info content to show and marks the INFO_PAGE sub-page. CurrentPage is left
        /// as it was.
        /// </summary>
        public ContentPage GetPage(InfoViewModel.InfoPage pageId)
        {
            InfoPage = pageId;
            CurrentSubPage = AppSubPage.INFO_PAGE;
            return new InfoContentPage();
        }

        /// <summary>
        /// Same pattern as the info overload, but for instructions content.
        /// </summary>
        public ContentPage GetPage(InstructionsViewModel.InstructionsPage pageId)
        {
            InstructionsPage = pageId;
            CurrentSubPage = AppSubPage.INSTRUCTIONS_PAGE;
            return new InstructionsContentPage();
        }

        /// <summary>
        /// Unlike the info and instructions overloads, this changes CurrentPage rather than the
        /// sub-page. ERROR_PAGE is in errorPages, so a resume from here always restarts.
        /// </summary>
        public ContentPage GetPage(ViewModels.ErrorViewModel.ErrorPage pageId)
        {
            ErrorPage = pageId;
            CurrentPage = AppPage.ERROR_PAGE;
            return new ErrorContentPage();
        }

        /// <summary>
        /// Pages from which any resume restarts the app, regardless of how long it slept.
        /// </summary>
        private static List<AppPage> errorPages = new List<AppPage>
        {
            AppPage.UNDEFINED,
            AppPage.STARTING,
            AppPage.ERROR_PAGE
        };

        /// <summary>
        /// Pages that send the user back to the start page once the sleep exceeds the timeout. The
        /// pending journey is left as notSet.
        /// </summary>
        private static List<AppPage> reloadStartPagePages = new List<AppPage>
        {
            AppPage.PIN_LOGIN,
            AppPage.HOME_PAGE,
            AppPage.CATEGORY_SELECT,
            AppPage.RECEIPT_VALUE,
            AppPage.CLAIM_IMAGES,
            AppPage.SUBMISSION_DECLARATION,
            AppPage.CLAIM_DETAILS,
            AppPage.CLAIM_UPLOAD,
            AppPage.CONTACTUS_PAGE,
            AppPage.WALLET_LOCAL_OFFERS_PAGE,
            AppPage.WALLET_OFFERS_FILTER_PAGE,
            AppPage.WALLET_OFFERS_HOME_PAGE,
            AppPage.WALLET_REPORT_CARD_LOST_PAGE,
            AppPage.WALLET_OFFER_DETAILS_PAGE,
            AppPage.WALLET_TRANSACTIONS_FILTER_PAGE,
            AppPage.WALLET_TRANSACTIONS_PAGE,
            AppPage.WALLET_TRANSACTION_DETAILS_PAGE,
            AppPage.PAYWITH_PAGE
        };

        /// <summary>
        /// Pages that also restart after a timeout but keep CurrentJourney in ResumeJourney, so the
        /// interrupted username or PIN flow can continue.
        /// </summary>
        private static List<AppPage> resumeJourneyPages = new List<AppPage>
        {
            AppPage.USERNAME,
            AppPage.NEW_PIN,
            AppPage.OLD_PIN,
            AppPage.CONFIRM_PIN
        };

        /// <summary>
        /// The claim flow pages that RestartToPage returns to home after a short sleep. HOME_PAGE
        /// through CLAIM_UPLOAD also appear in reloadStartPagePages.
        /// </summary>
        private static List<AppPage> restartToHomePage = new List<AppPage>
        {
            AppPage.HOME_PAGE,
            AppPage.CATEGORY_SELECT,
            AppPage.CLAIM_IMAGES,
            AppPage.RECEIPT_VALUE,
            AppPage.SUBMISSION_DECLARATION,
            AppPage.CLAIM_DETAILS,
            AppPage.CLAIM_UPLOAD
        };

        /// <summary>
        /// Set by the PIN cases of GetPage. Clear does not reset it, so it keeps its last value
        /// until the next PIN page is requested.
        /// </summary>
        public PinViewModel.PinEntryType PinEntryType { get; set; }

        public SubmissionDeclarationContentPage SubmissionDeclarationPage { get; set; }

        /// <summary>
        /// Returns true when the app should go back to the start page. Example with a timeout of
        /// 60: sleeping 90 seconds on HOME_PAGE returns true with no journey; on NEW_PIN it returns
        /// true and keeps the journey; on PROFILE_DETAILS it returns false. Exactly 60 seconds does
        /// not count as a timeout.
        /// </summary>
        public bool ResumeToStartPage(TimeSpan sleepTime, int resumeTimeout)
        {
            // Cleared first, so a journey left over from an earlier resume never survives into
            // this decision.
            ResumeJourney = AuthenticationJourney.notSet;

            // An error or startup page always restarts and keeps its journey, even after a very
            // short sleep.
            if (errorPages.Contains(CurrentPage))
            {
                Logging.Log("Error page contains current oage, redirecting to start page", LogLevel.Debug);
                ResumeJourney = CurrentJourney;
                return true;
            }

            // Both page lists are consulted only after the timeout has passed. Within the timeout,
            // the result is always false unless the page is an error page.
            if (sleepTime > TimeSpan.FromSeconds(resumeTimeout))
            {
                if (reloadStartPagePages.Contains(CurrentPage))
                {
                    Logging.Log(
                        $"Timed out in resume, redirecting to start page. Sleeptime: {sleepTime.Seconds} Resume timeout: {TimeSpan.FromSeconds(resumeTimeout)} ",
                        LogLevel.Debug);
                    return true;
                }

                if (resumeJourneyPages.Contains(CurrentPage))
                {
                    ResumeJourney = CurrentJourney;
                    Logging.Log(
                        $"Timed out in resume #2, redirecting to start page. Sleeptime: {sleepTime.Seconds} Resume timeout: {TimeSpan.FromSeconds(resumeTimeout)}",
                        LogLevel.Debug);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Picks the page to restart at. Error pages give STARTING with the journey kept. A
        /// claim-flow page within the timeout gives HOME_PAGE with no journey. Everything else
        /// gives STARTING with the journey kept. Example with a timeout of 60: CLAIM_UPLOAD after
        /// 30 seconds gives HOME_PAGE, and after 61 seconds gives STARTING.
        /// </summary>
        public AppPage RestartToPage(TimeSpan sleepTime, int resumeTimeout)
        {
            ResumeJourney = AuthenticationJourney.notSet;

            if (errorPages.Contains(CurrentPage))
            {
                ResumeJourney = CurrentJourney;
                return AppPage.STARTING;
            }

            // The boundary mirrors ResumeToStartPage. A sleep equal to the timeout still counts as
            // short here.
            if (sleepTime <= TimeSpan.FromSeconds(resumeTimeout) && restartToHomePage.Contains(CurrentPage))
            {
                return AppPage.HOME_PAGE;
            }

            // Reached by every other page and by claim pages that timed out. Each of these
            // restarts from STARTING.
            ResumeJourney = CurrentJourney;
            return AppPage.STARTING;
        }

        /// <summary>
        /// Assigned only when HOME_PAGE is built, and set back to null by Clear.
        /// </summary>
        public MainPage MainPage { get; private set; }

        /// <summary>
        /// Number of saved states. PopToRoot always leaves this at zero.
        /// </summary>
        public int StackCount => stackState.Count;

        /// <summary>
        /// Changes only the page. The sub-page and journey keep their values, unlike in GetPage.
        /// </summary>
        public void SetCurrent(AppPage page)
        {
            CurrentPage = page;
        }

        /// <summary>
        /// Saves the current page, sub-page and journey. A matching PopState later restores all
        /// three together.
        /// </summary>
        public void PushState()
        {
            var state = new SavedState();

            state.page = CurrentPage;
            state.subPage = CurrentSubPage;
            state.journey = CurrentJourney;

            stackState.Push(state);
        }

        /// <summary>
        /// Does nothing when the stack is empty, so extra pops are harmless and the current values
        /// stay as they are.
        /// </summary>
        public void PopState()
        {
            if (stackState.Count > 0)
            {
                var state = stackState.Pop();
                CurrentPage = state.page;
                CurrentSubPage = state.subPage;
                CurrentJourney = state.journey;
            }
        }

        /// <summary>
        /// Pops up to numberOfPages states. A zero or negative count does nothing. Example: with
        /// two saved states, PopState(5) restores the bottom one, and the remaining three pops do
        /// nothing.
        /// </summary>
        public void PopState(int numberOfPages)
        {
            for (var i = 0; i < numberOfPages; i++)
            {
                PopState();
            }
        }

        /// <summary>
        /// Discards every saved state except the oldest, then restores that one. The result is the
        /// position at the first PushState, with the stack left empty.
        /// </summary>
        public void PopToRoot()
        {
            while (stackState.Count > 1)
            {
                stackState.Pop();
            }

            PopState();
        }

        /// <summary>
        /// Forgets the saved history without changing the current page, sub-page or journey.
        /// </summary>
        public void ResetState()
        {
            stackState.Clear();
        }
    }
}

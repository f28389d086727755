using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.Services;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The PIN page (NEW_PIN, OLD_PIN, PIN_LOGIN; PageManager.PinEntryType says which): a new PIN is entered and
    /// confirmed (UserManager.Pin/ConfirmPin) and saved with the back end's ResetPIN or ChangePIN; a change starts with
    /// the current PIN (UserManager.OldPin); a sign-in sends the PIN to the back end's Authenticate, whose rule suspends
    /// it. A PIN is 4 digits and goes on once the fourth is typed.
    /// </summary>
    public partial class PinViewModel : BaseViewModel
    {
        public enum PinEntryType
        {
            NewPin,
            OldPin,
            Authenticate
        }

        const int PinLength = 4;
        const string NewPinText = "Create a 4-digit PIN";
        const string ConfirmPinText = "Confirm your PIN";
        const string OldPinText = "Enter your current PIN";
        const string EnterPinText = "Enter your PIN";
        const string MismatchText = "The PINs don't match. Please try again.";
        const string IncorrectPinText = "Incorrect PIN. Please try again.";
        const string NotSavedText = "Your PIN could not be saved. Please try again.";

        ICommand _forgotPinCommand;
        bool _confirming;

        public PinEntryType EntryType { get; private set; }

        public string Heading { get; private set; }

        public string Pin { get; set; }

        public string ErrorMessage { get; set; }

        public bool ForgotPinVisible => EntryType == PinEntryType.Authenticate;

        public ICommand ForgotPinCommand => _forgotPinCommand ?? (_forgotPinCommand = new Command(ForgotPin));

        public override void Init()
        {
            base.Init();
            switch (App.Page.CurrentJourney)
            {
                case AuthenticationJourney.pinReset:
                    Title = ResetPin.TitleText;
                    break;
                case AuthenticationJourney.pinChange:
                    Title = SettingsText.ChangePin;
                    break;
                default:
                    Title = App.Page.PinEntryType == PinEntryType.Authenticate ? SecureLogin.LoginText2 : Setup.MainTitleText;
                    break;
            }
            Show(App.Page.PinEntryType);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // A suspended PIN is not asked for again: the suspension shows instead.
            if (EntryType == PinEntryType.Authenticate && SecureSettings.PinSuspended)
                ShowAuthError(AuthenticationResult.Suspended);
        }

        void Show(PinEntryType type, bool confirming = false)
        {
            EntryType = type;
            _confirming = confirming;
            Heading = type == PinEntryType.OldPin ? OldPinText : type == PinEntryType.Authenticate ? EnterPinText : confirming ? ConfirmPinText : NewPinText;
            App.Page.SetCurrent(type == PinEntryType.OldPin ? AppPage.OLD_PIN : type == PinEntryType.Authenticate ? AppPage.PIN_LOGIN : confirming ? AppPage.CONFIRM_PIN : AppPage.NEW_PIN);
        }

        // Called by PropertyChanged.Fody when Pin changes.
        void OnPinChanged()
        {
            var pin = Pin;
            if (IsBusy || pin == null || pin.Length != PinLength || !pin.All(char.IsDigit))
                return;
            Pin = "";
            HasError = false;
            var user = App.User;
            switch (EntryType)
            {
                case PinEntryType.OldPin:
                    user.OldPin = pin;
                    Show(PinEntryType.NewPin);
                    break;
                case PinEntryType.NewPin when !_confirming:
                    user.Pin = pin;
                    Show(PinEntryType.NewPin, true);
                    break;
                case PinEntryType.NewPin when !user.ConfirmPin(pin):
                    user.Pin = null;
                    ShowError(MismatchText, PinEntryType.NewPin);
                    break;
                case PinEntryType.NewPin:
                    Run(() => SavePin(pin));
                    break;
                case PinEntryType.Authenticate:
                    Run(() => SignInWithPin(pin));
                    break;
            }
        }

        void ShowError(string message, PinEntryType restartAt)
        {
            ErrorMessage = message;
            HasError = true;
            Show(restartAt);
        }

        void Run(Func<Task> task)
        {
            IsBusy = true;
            task().RunForget();
        }

        /// <summary>
        /// Saves the confirmed PIN with the back end: a change with the current PIN (ChangePIN); otherwise with the
        /// password of the sign-in that led here (ResetPIN), which a B2C sign-in needs none of.
        /// </summary>
        async Task SavePin(string pin)
        {
            var app = App;
            var user = app.User;
            var change = app.Page.CurrentJourney == AuthenticationJourney.pinChange;
            bool saved;
            try
            {
                saved = change ? await UserService.ChangePin(user.OldPin, pin) : await UserService.ResetPin(user.Password, pin);
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug);
                saved = false;
            }

            MainThread.BeginInvokeOnMainThread(() =>
            {
                SetNotBusy();
                if (!saved)
                {
                    ShowError(NotSavedText, change ? PinEntryType.OldPin : PinEntryType.NewPin);
                    return;
                }
                SecureSettings.HasPin = true;
                SecureSettings.UserPin = pin;
                SecureSettings.PinAttempts = 0;
                SecureSettings.PinSuspended = false;
                SecureSettings.IsForgotPinJourney = false;
                SecureSettings.IsAuthenticated = true;
                user.ClearCredentials();
                if (change && app.Page.StackCount > 0)
                    app.PopPage();
                else if (!change && App.DeviceSupportsBiometrics && !SecureSettings.BiometricsEnrolled)
                    app.ReplaceMainPage(new NavigationPage(app.Page.GetPage(AppPage.BIOMETRICS)));
                else
                    app.ReplaceMainPage(app.Page.GetPage(AppPage.HOME_PAGE));
            });
        }

        async Task SignInWithPin(string pin)
        {
            var result = await SignIn(pin);
            MainThread.BeginInvokeOnMainThread(() =>
            {
                SetNotBusy();
                // A wrong PIN counts; the back end says when the count has suspended the account.
                if (result == AuthenticationResult.InvalidCredentials || result == AuthenticationResult.Suspended)
                    SecureSettings.PinAttempts++;
                if (result == AuthenticationResult.InvalidCredentials)
                    ShowError(IncorrectPinText, PinEntryType.Authenticate);
                else if (result == AuthenticationResult.Generic)
                    ShowError(SecureLogin.ErrorText2, PinEntryType.Authenticate);
                else
                    Proceed(result);
            });
        }

        /// <summary>
        /// Signs in with the PIN (the one typed, or the one this device holds after a fingerprint): the back end's
        /// Authenticate for this device's account. On OK the session is the account and employee it returns.
        /// Generic when the back end could not be asked.
        /// </summary>
        internal static async Task<AuthenticationResult> SignIn(string pin)
        {
            var app = Application.Current as App;
            AuthenticateResult result;
            try
            {
                result = await UserService.Authenticate(pin);
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug);
                return AuthenticationResult.Generic;
            }
            var outcome = result.Result.MapFromServiceOutcome();
            if (outcome == AuthenticationResult.OK)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    app.SignIn(result, null);
                    SecureSettings.PinAttempts = 0;
                });
            }
            return outcome;
        }

        /// <summary>
        /// Where a PIN or fingerprint sign-in leads: on OK the journey it resumes (biometrics enrolment) or the home
        /// page; a suspension is kept (PinSuspended); any refusal shows the auth error page.
        /// </summary>
        internal static void Proceed(AuthenticationResult result)
        {
            var app = Application.Current as App;
            if (result != AuthenticationResult.OK)
            {
                ShowAuthError(result);
                return;
            }
            if (app.Page.CurrentJourney == AuthenticationJourney.ToggleBiometrics)
                app.ReplaceMainPage(new NavigationPage(app.Page.GetPage(AppPage.BIOMETRICS)));
            else
                app.ReplaceMainPage(app.Page.GetPage(AppPage.HOME_PAGE));
        }

        static void ShowAuthError(AuthenticationResult result)
        {
            var app = Application.Current as App;
            if (result == AuthenticationResult.Suspended)
                SecureSettings.PinSuspended = true;
            App.CurrentAuthenticationResult = result;
            app.ReplaceMainPage(new NavigationPage(app.Page.GetPage(AppPage.AUTH_ERROR_PAGE)));
        }

        /// <summary>A forgotten PIN: the user signs in again and sets a new one (the pinReset journey).</summary>
        void ForgotPin()
        {
            SecureSettings.IsForgotPinJourney = true;
            App.ReplaceMainPage(new NavigationPage(App.Page.GetPage(AppPage.LOGIN, AuthenticationJourney.pinReset)));
        }
    }
}

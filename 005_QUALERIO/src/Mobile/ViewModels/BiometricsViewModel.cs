using System.Windows.Input;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The biometrics page: without an enrolment it asks whether to use the fingerprint from now on (Enrol; a scan
    /// confirms it); with one it signs in with a scan and the PIN this device holds, and falls back to the PIN page
    /// when the scan fails.
    /// </summary>
    public class BiometricsViewModel : BaseViewModel
    {
        ICommand _yesCommand, _noCommand;

        public string Description { get; set; }

        public bool Enrol { get; private set; }

        public ICommand YesCommand => _yesCommand ?? (_yesCommand = new Command(EnrolWithScan));

        public ICommand NoCommand => _noCommand ?? (_noCommand = new Command(() => Enrolled(false)));

        public override void Init()
        {
            base.Init();
            Enrol = !SecureSettings.BiometricsEnrolled || App.Page.CurrentJourney == AuthenticationJourney.ToggleBiometrics;
            Title = Biometrics.PromptTitleText;
            Description = Enrol ? Biometrics.WouldYouLikeToEnrolText : Biometrics.PleaseVerifyYourBiometrics;
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            if (!Enrol && !IsBusy)
                SignInWithScan();
        }

        async void EnrolWithScan()
        {
            IsBusy = true;
            var scan = await Scan();
            SetNotBusy();
            if (scan.Authenticated)
                Enrolled(true);
            else
                Description = Biometrics.PleaseVerifyYourBiometrics;
        }

        void Enrolled(bool enrolled)
        {
            SecureSettings.BiometricsEnrolled = enrolled;
            if (App.Page.CurrentJourney == AuthenticationJourney.ToggleBiometrics && App.Page.StackCount > 0)
                App.PopPage();
            else
                App.ReplaceMainPage(App.Page.GetPage(AppPage.HOME_PAGE));
            // The choice ends the journey (a ToggleBiometrics kept for the next start would ask to enrol again).
            App.Page.CurrentJourney = AuthenticationJourney.notSet;
        }

        async void SignInWithScan()
        {
            IsBusy = true;
            var scan = await Scan();
            if (!scan.Authenticated)
            {
                SetNotBusy();
                App.ReplaceMainPage(new NavigationPage(App.Page.GetPage(AppPage.PIN_LOGIN, AuthenticationJourney.Authenticate)));
                return;
            }
            var result = await PinViewModel.SignIn(SecureSettings.UserPin);
            MainThread.BeginInvokeOnMainThread(() =>
            {
                SetNotBusy();
                PinViewModel.Proceed(result);
            });
        }

        static System.Threading.Tasks.Task<FingerprintAuthenticationResult> Scan()
            => CrossFingerprint.Current.AuthenticateAsync(new AuthenticationRequestConfiguration(Biometrics.PromptTitleText, Biometrics.PromptReasonText));
    }
}

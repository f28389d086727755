/*
 * Backs the settings page with three option lists plus the biometrics switch state. Init and
 * OnAppearing both run LoadOptions, which rebuilds all lists and rereads the biometrics values, so
 * changes made on pushed pages show on return. A tapped option is routed by SelectItem to a page
 * push, an information page, or logout. Unregister clears the stored account data before calling
 * Logout.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.Services.Contracts.Auth;
using QUALERIO.Mobile.ViewModels.CellModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels.Settings
{
    /// <summary>
    /// The settings (SettingsPage): change the PIN, the saved account's nickname, the biometrics switch, the legal
    /// pages and app info, log out and unregister this device.
    /// </summary>
    public class SettingsViewModel : BaseViewModel
    {
        public ObservableCollection<SupportOptionCellModel> ChangePinOptions { get; private set; }

        public ObservableCollection<SupportOptionCellModel> LegalOptions { get; private set; }

        public ObservableCollection<SupportOptionCellModel> LogoutOptions { get; private set; }

        /// <summary>The device can scan a fingerprint or face, so the biometrics switch shows.</summary>
        public bool BiometricsEnabled { get; set; }

        /// <summary>
        /// Reflects SecureSettings.BiometricsEnrolled as of the last LoadOptions call.
        /// </summary>
        public bool BiometricsToggleValue { get; set; }

        public ICommand ToggleBiometricsCommand => new Command(ToggleBiometrics);

        public ICommand SelectItemCommand => new Command<SupportOptionCellModel>(SelectItem);

        public override void Init()
        {
            base.Init();
            Title = "Settings";
            LoadOptions();
        }

        /// <summary>Coming back from the nickname, PIN or biometrics pages shows what they changed.</summary>
        public override void OnAppearing()
        {
            base.OnAppearing();
            LoadOptions();
        }

        void LoadOptions()
        {
            var pin = new List<SupportOptionCellModel> { Option(eSupportOptions.ChangeAppPin, SettingsText.ChangePin) };
            // The nickname option appears only when the selected user is one of the saved users.
            if (!string.IsNullOrEmpty(App.UserSelected) && App.SavedUsers.ContainsKey(App.UserSelected))
                pin.Add(Option(eSupportOptions.EditNickname, SettingsText.EditAccountName));
            ChangePinOptions = Options(pin);
            LegalOptions = Options(new List<SupportOptionCellModel>
            {
                Option(eSupportOptions.LegalAndDisclosure, SettingsText.LegalAndDisclosures),
                Option(eSupportOptions.Privacy, SettingsText.Privacy),
                Option(eSupportOptions.Disclaimer, SettingsText.Disclaimer),
                Option(eSupportOptions.AppInfo, SettingsText.AppInfo)
            });
            LogoutOptions = Options(new List<SupportOptionCellModel>
            {
                Option(eSupportOptions.Logout, SettingsText.Logout),
                Option(eSupportOptions.Unregister, SettingsText.Unregister)
            });
            BiometricsEnabled = App.DeviceSupportsBiometrics;
            BiometricsToggleValue = SecureSettings.BiometricsEnrolled;
        }

        /// <summary>
        /// Every settings option shows a forward arrow.
        /// </summary>
        static SupportOptionCellModel Option(eSupportOptions option, string text)
            => new SupportOptionCellModel { Option = option, Text = text, NavigatesForward = true };

        static ObservableCollection<SupportOptionCellModel> Options(List<SupportOptionCellModel> options)
        {
            // Marks the last item of the passed list itself. The list must not be empty, since
            // Last throws on an empty list, and every call here passes at least one item.
            options.Last().IsLastItem = true;
            return new ObservableCollection<SupportOptionCellModel>(options);
        }

        /// <summary>Turning biometrics off needs nothing more; turning them on asks for the PIN first (the ToggleBiometrics journey).</summary>
        void ToggleBiometrics()
        {
            if (SecureSettings.BiometricsEnrolled)
            {
                SecureSettings.BiometricsEnrolled = false;
                BiometricsToggleValue = false;
                return;
            }
            // When turning biometrics on, the switch value is not changed here. LoadOptions
            // rereads BiometricsEnrolled when this page appears again after the PIN page.
            App.Page.CurrentJourney = AuthenticationJourney.ToggleBiometrics;
            App.PushPage(AppPage.PIN_LOGIN);
        }

        void SelectItem(SupportOptionCellModel item)
        {
            // A null item gives a null option, which matches no case, so nothing happens.
            switch (item?.Option)
            {
                case eSupportOptions.ChangeAppPin:
                    App.PushPage(AppPage.OLD_PIN);
                    break;
                case eSupportOptions.EditNickname:
                    App.PushPage(AppPage.EDIT_SAVED_ACCOUNT);
                    break;
                case eSupportOptions.LegalAndDisclosure:
                    ShowInformation(InformationViewModel.InfoPageType.Legal);
                    break;
                case eSupportOptions.Privacy:
                    ShowInformation(InformationViewModel.InfoPageType.Privacy);
                    break;
                case eSupportOptions.Disclaimer:
                    ShowInformation(InformationViewModel.InfoPageType.Disclaimer);
                    break;
                case eSupportOptions.AppInfo:
                    App.PushPage(AppPage.APP_INFO);
                    break;
                case eSupportOptions.Logout:
                    Logout();
                    break;
                case eSupportOptions.Unregister:
                    Unregister();
                    break;
            }
        }

        void ShowInformation(InformationViewModel.InfoPageType type)
        {
            // The type is set on a static field before the push, so the information page is told
            // what to show through shared state.
            InformationViewModel.InfoType = type;
            App.PushPage(AppPage.INFORMATION);
        }

        /// <summary>Ends the session (and the sign-in service's, where there is one) and goes back to the login page.</summary>
        async void Logout()
        {
            var identity = DependencyService.Get<IIdentityService>();
            // When no identity service is registered, only the app's own logout runs.
            if (identity != null)
                await identity.Logout();
            App.Logout();
            App.LoadStartPage();
        }

        /// <summary>Forgets this account on the device (its saved details, PIN, biometrics and tokens), then logs out.</summary>
        void Unregister()
        {
            if (!string.IsNullOrEmpty(App.UserSelected))
                App.SavedUsers.Remove(App.UserSelected);
            App.UserSelected = null;
            SecureSettings.UserId = null;
            SecureSettings.HasPin = false;
            SecureSettings.UserPin = null;
            SecureSettings.BiometricsEnrolled = false;
            SecureSettings.UserAccessToken = null;
            SecureSettings.UserRefreshToken = null;
            // Logout is async void and is not awaited, so Unregister returns as soon as Logout
            // first awaits.
            Logout();
        }
    }
}

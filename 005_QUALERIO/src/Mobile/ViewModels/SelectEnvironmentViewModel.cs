/*
 * Lets the start-up settings be chosen before the login page, when AllowSelectMSS is on. Each
 * choice list is seeded with the value the settings hold now. Init preselects the first tenant and
 * migration service. SelectEnvironment writes the non-empty choices back to AppSettings and
 * SecureSettings, sets the static EnvironmentSelected flag, and reloads the start page. Two
 * further commands wipe the stored sign-in values and push registration.
 */
using System.Collections.Generic;
using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The debug builds' start-up settings: which back end (MSS instance), B2C tenant, migration service and wallet
    /// (WPS) environment the app uses; offered only where AppSettings.AllowUserToSelectMSS allows it.
    /// </summary>
    public class SelectEnvironmentViewModel : BaseViewModel
    {
        public class AzureTenant
        {
            /// <summary>The tenant's OAuth address (AppSettings.AzureADB2CAuthority).</summary>
            public string Tenant { get; set; }
        }

        public class MigrationService
        {
            public string Name { get; set; }
            public string Uri { get; set; }
        }

        /// <summary>Set once the settings are chosen, so that the start goes on to the login page.</summary>
        public static bool EnvironmentSelected { get; private set; }

        /// <summary>
        /// Each command is created on its first read and reused after that.
        /// </summary>
        ICommand _selectEnvironmentCommand, _clearSecureSettingsForAuth, _clearPushTagsCommand;

        public bool AllowSelectMSS => AppSettings.AllowUserToSelectMSS;

        public string BuildVersion => App?.BuildVersion;

        /// <summary>
        /// Each list holds only the value in force now, so the only choice is to keep it.
        /// </summary>
        public List<string> MSSInstances { get; } = new List<string> { AppSettings.MSSInstance };

        public string SelectedMSSInstance { get; set; } = AppSettings.MSSInstance;

        public List<AzureTenant> AzureTenants { get; } = new List<AzureTenant> { new AzureTenant { Tenant = AppSettings.AzureADB2CAuthority } };

        public AzureTenant SelectedAzureTenant { get; set; }

        /// <summary>
        /// The current migration address serves as both the display name and the address.
        /// </summary>
        public List<MigrationService> MigrationServices { get; } = new List<MigrationService> { new MigrationService { Name = SecureSettings.MigrationUri, Uri = SecureSettings.MigrationUri } };

        public MigrationService SelectedMigrationService { get; set; }

        public List<string> PushInstances { get; } = new List<string>();

        public string SelectedPushInstance { get; set; }

        public List<string> WPSEnvironments { get; } = new List<string> { AppSettings.WPSEndpoint };

        public string SelectedWPSEnvironment { get; set; } = AppSettings.WPSEndpoint;

        public ICommand SelectEnvironmentCommand => _selectEnvironmentCommand ?? (_selectEnvironmentCommand = new Command(SelectEnvironment));

        public ICommand ClearSecureSettingsForAuth => _clearSecureSettingsForAuth ?? (_clearSecureSettingsForAuth = new Command(() =>
        {
            // Values are blanked with empty strings, not null.
            SecureSettings.UserAccessToken = SecureSettings.UserRefreshToken = SecureSettings.UserSecondaryToken = "";
            SecureSettings.UserId = SecureSettings.AzureADUserName = SecureSettings.LoginHint = "";
            SecureSettings.HasPin = false;
            SecureSettings.IsAzureADB2CUser = false;
            StatusMessage = "Secure data for auth cleared";
        }));

        public ICommand ClearPushTagsCommand => _clearPushTagsCommand ?? (_clearPushTagsCommand = new Command(() =>
        {
            AppSettings.NotificationsRegisteredUsers = "";
            AppSettings.IsAzureNotificationsRegistered = false;
            StatusMessage = "Push tags cleared";
        }));

        public override void Init()
        {
            base.Init();
            Title = "Select environment";
            // Init selects the only entries, so SelectEnvironment writes them back unchanged
            // unless another selection is made.
            SelectedAzureTenant = AzureTenants[0];
            SelectedMigrationService = MigrationServices[0];
        }

        void SelectEnvironment()
        {
            // The MSS instance's setter rebuilds the service address, so it is set only when another one is chosen.
            if (!string.IsNullOrEmpty(SelectedMSSInstance) && SelectedMSSInstance != AppSettings.MSSInstance)
                AppSettings.MSSInstance = SelectedMSSInstance;
            // A null or empty selection leaves that setting as it was.
            if (SelectedAzureTenant != null)
                AppSettings.AzureADB2CAuthority = SelectedAzureTenant.Tenant;
            if (SelectedMigrationService != null)
                SecureSettings.MigrationUri = SelectedMigrationService.Uri;
            if (!string.IsNullOrEmpty(SelectedWPSEnvironment))
                AppSettings.WPSEndpoint = SelectedWPSEnvironment;
            // The flag is static, so it stays set for the rest of the process, across new
            // instances of this view model.
            EnvironmentSelected = true;
            App.LoadStartPage();
        }
    }
}

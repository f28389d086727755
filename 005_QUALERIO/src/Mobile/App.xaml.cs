using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services.Auth;
using QUALERIO.Mobile.Services.Contracts.Auth;
using QUALERIO.Mobile.Themes;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// The Forms application: restores the page, user and settings state from Application.Properties (PropertyKeys),
    /// starts at the initialise page, and is the navigation, session and logging façade the pages and view models call.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        /// <summary>Seconds asleep after which a resume goes back through the start (PageManager.ResumeToStartPage).</summary>
        const int ResumeTimeout = 300;

        public static new App Current => Application.Current as App;

        public static bool IsOnStartupMessageScreen { get; set; }

        public static DateTime LastActive { get; set; } = DateTime.Now;

        /// <summary>True while the detail's navigation shows its root page (read by the Android master-detail renderer).</summary>
        public static bool PageIsRoot { get; set; } = true;

        /// <summary>Key of the saved account chosen on this device (Constants.AddUser while one is being added).</summary>
        public static string UserSelected { get; set; }

        public static int EmployerSelected { get; set; }

        public static bool NoAzureADB2CService { get; set; }

        public static AuthenticationResult CurrentAuthenticationResult { get; set; }

        public static bool DeviceSupportsBiometrics { get; set; }

        public PageManager Page { get; private set; }

        public UserManager User { get; private set; }

        public SettingsManager Settings { get; private set; }

        /// <summary>The accounts registered on this device, by user id.</summary>
        public Dictionary<string, UserManager> SavedUsers { get; private set; }

        /// <summary>The platform's device details (registered by the Android head); null where none is registered.</summary>
        public IDeviceInfo DeviceInfo { get; }

        public BrandType BrandType => BrandType.Evrarex;

        public Package CurrentPackage => User?.CurrentPackage;

        /// <summary>The user's home holds the card wallet (pay with the card): one of the employee's packages has a card account.</summary>
        public bool IsPayWithHome => User?.Employee?.Packages?.Any(p => p.Accounts?.Any(a => a.IsCard) == true) == true;

        public string AppVersion => DeviceInfo?.AppVersion ?? typeof(App).Assembly.GetName().Version.ToString(3);

        public string BuildVersion => DeviceInfo?.BuildVersion ?? typeof(App).Assembly.GetName().Version.ToString();

        public string PayWithSDKVersion => DeviceInfo?.PayWithSDKVersion ?? "";

        /// <summary>What the back end is told about this device.</summary>
        public DeviceContext DeviceContext => new DeviceContext
        {
            DeviceID = DeviceInfo?.VendorDeviceID,
            DeviceModel = DeviceInfo?.Model,
            DeviceName = DeviceInfo?.Name,
            DeviceOS = DeviceInfo?.Version,
            DeviceType = DeviceInfo?.Type ?? DeviceType.Android
        };

        public App()
        {
            InitializeComponent();
            DeviceInfo = DependencyService.Get<IDeviceInfo>();
            DependencyService.Register<IWebAuthRequestProvider, WebAuthRequestProvider>();
            DependencyService.Register<IWebAuthIdentityService, WebAuthIdentityService>();
            DependencyService.Register<IIdentityService, IdentityService>();
            DependencyService.Register<Services.IBsbService, Services.BsbService>();
            // The brand's styles and colours (the theme takes the place of the resources above, which its Styles hold too).
            ThemeHelper.ChangeTheme(BrandType == BrandType.ZalroDor ? "zalrodor" : "evrarex").RunForget();

            LoadState();
            MainPage = Page.GetPage(AppPage.STARTING);
        }

        T Restore<T>(string key) where T : class => Properties.TryGetValue(key, out var value) ? value as T : null;

        /// <summary>The saved page, user and settings state; each InitAfterLoad mends what deserialisation leaves out.</summary>
        void LoadState()
        {
            Page = Restore<PageManager>(PropertyKeys.PageManager) ?? new PageManager();
            Page.InitAfterLoad();
            User = Restore<UserManager>(PropertyKeys.UserManager) ?? new UserManager();
            User.InitAfterLoad();
            Settings = Restore<SettingsManager>(PropertyKeys.Settings) ?? new SettingsManager();
            SavedUsers = Restore<Dictionary<string, UserManager>>(nameof(SavedUsers)) ?? new Dictionary<string, UserManager>();
            if (Properties.TryGetValue(PropertyKeys.LastActive, out var lastActive) && lastActive is DateTime date)
                LastActive = date;
            UserSelected = Restore<string>(nameof(UserSelected));
            if (Properties.TryGetValue(nameof(EmployerSelected), out var employer) && employer is int id)
                EmployerSelected = id;
        }

        public void SaveState()
        {
            Properties[PropertyKeys.PageManager] = Page;
            Properties[PropertyKeys.UserManager] = User;
            Properties[PropertyKeys.Settings] = Settings;
            Properties[PropertyKeys.LastActive] = LastActive;
            Properties[nameof(SavedUsers)] = SavedUsers;
            Properties[nameof(UserSelected)] = UserSelected;
            Properties[nameof(EmployerSelected)] = EmployerSelected;
        }

        protected override void OnSleep()
        {
            LastActive = DateTime.Now;
            SaveState();
        }

        /// <summary>After a sleep past the timeout (or on a start or error page) the app goes back through the start.</summary>
        protected override void OnResume()
        {
            var sleepTime = DateTime.Now - LastActive;
            if (Page.ResumeToStartPage(sleepTime, ResumeTimeout))
                ReplaceMainPage(Page.GetPage(Page.RestartToPage(sleepTime, ResumeTimeout)));
        }

        /// <summary>
        /// Where the start leads once the device and content are ready: the upgrade page when this version is below the
        /// minimum, else the login page for this device's state.
        /// </summary>
        public void LoadStartPage()
        {
            if (CheckUpgradeRequired())
            {
                ReplaceMainPage(Page.GetPage(AppPage.UPGRADE));
                return;
            }
            // Debug builds that may choose their back end start at the environment page (once).
            if (AppSettings.AllowUserToSelectMSS && !ViewModels.SelectEnvironmentViewModel.EnvironmentSelected)
            {
                ReplaceMainPage(Page.GetPage(AppPage.SELECT_ENVIRONMENT));
                return;
            }
            var isRegistered = SecureSettings.HasPin && !string.IsNullOrEmpty(SecureSettings.UserId);
            ReplaceMainPage(Page.GetLoginPage(isRegistered));
        }

        /// <summary>True when the CMS names a minimum version (AppUpgrade/Version) above this app's version.</summary>
        public bool CheckUpgradeRequired()
        {
            var minimum = CMS.GetValue("AppUpgrade", "Version", false);
            return Version.TryParse(minimum, out var required) && Version.TryParse(AppVersion, out var current) && current < required;
        }

        public void ReplaceMainPage(Page page)
        {
            if (page == null)
                return;
            Page.ResetState();
            PageIsRoot = true;
            MainPage = page;
        }

        /// <summary>The navigation that pages are pushed on: the master-detail's detail, or the main navigation page.</summary>
        INavigation Navigation => (MainPage as MasterDetailPage)?.Detail?.Navigation ?? MainPage?.Navigation;

        public void PushPage(AppPage page, bool modal = false, bool animated = true)
        {
            Page.PushState();
            var next = Page.GetPage(page);
            if (next == null)
            {
                Page.PopState();
                return;
            }
            if (modal)
                PushFromModalStack(next);
            else
                PushPage(next, animated);
        }

        public void PushPage(AppSubPage page)
        {
            Page.PushState();
            var next = Page.GetPage(page);
            if (next == null)
            {
                Page.PopState();
                return;
            }
            PushPage(next);
        }

        public void PushPage(Page page) => PushPage(page, true);

        void PushPage(Page page, bool animated)
        {
            PageIsRoot = false;
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Navigation.PushAsync(page, animated);
                }
                catch (Exception ex)
                {
                    LogError(ex, "PushPage");
                }
            });
        }

        public void PopPage() => PopPage(true);

        public void PopPage(bool animated)
        {
            Page.PopState();
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    await Navigation.PopAsync(animated);
                    PageIsRoot = Navigation.NavigationStack.Count <= 1;
                }
                catch (Exception ex)
                {
                    LogError(ex, "PopPage");
                }
            });
        }

        public Task PushFromModalStack(Page page) => Navigation.PushModalAsync(page);

        public Task PopFromModalStack() => Navigation.PopModalAsync();

        public Task PopModal() => PopFromModalStack();

        public Task DisplayAlert(string title, string message, string cancel) => MainPage.DisplayAlert(title, message, cancel);

        public async Task DisplayAlert(string title, string message, string cancel, Action onClosed)
        {
            await MainPage.DisplayAlert(title, message, cancel);
            onClosed?.Invoke();
        }

        /// <summary>A web view's source for a CMS text (HTML).</summary>
        public WebViewSource WebVewSource(string html) => new HtmlWebViewSource { Html = html };

        /// <summary>Chooses the employer kept for this session: the one chosen before if it is still among them, else the first.</summary>
        public void UpdateEmployerSelectedOnAuthentication(List<Employer> employers)
        {
            if (employers == null || employers.Count == 0)
                return;
            if (!employers.Any(e => e.ID == EmployerSelected))
                EmployerSelected = employers[0].ID;
        }

        /// <summary>
        /// A sign-in succeeded: its account becomes the current user and is kept among the device's saved accounts (by
        /// user ID, with its nickname), and the session is authenticated.
        /// </summary>
        public void SignIn(AuthenticateResult result, string password, string nickname = null)
        {
            var userId = result.AuthAccount.UserID;
            if (!SavedUsers.TryGetValue(userId, out var user))
                SavedUsers[userId] = user = SavedUsers.Count == 0 ? User : new UserManager();
            if (!string.IsNullOrWhiteSpace(nickname))
                user.AccountNickname = nickname.Trim();
            else if (string.IsNullOrEmpty(user.AccountNickname))
                user.AccountNickname = result.Employee?.FirstName;
            user.Set(result.AuthAccount, result.Employee, password);
            User = user;
            UserSelected = userId;
            SecureSettings.UserId = userId;
            SecureSettings.IsAuthenticated = true;
            AppSettings.LastSuccessfulLogin = DateTime.Now;
            UpdateEmployerSelectedOnAuthentication(result.Employee?.Packages?.Select(p => p.Employer).Where(e => e != null).ToList());
            SaveState();
            SavePropertiesAsync();
        }

        /// <summary>A saved account is chosen on this device: it becomes the user that signs in next.</summary>
        public void SelectUser(string userId)
        {
            User = SavedUsers[userId];
            UserSelected = SecureSettings.UserId = userId;
            SaveState();
        }

        /// <summary>Ends the session: the user's credentials and account are dropped, the account choice is cleared and the state saved.</summary>
        public void Logout()
        {
            User.Logout();
            UserSelected = null;
            SaveState();
        }

        public void LogError(string message, string detail)
        {
            Logging.Log($"{message} {detail}".Trim(), LogLevel.Error);
        }

        public void LogError(string message) => LogError(message, null);

        public void LogError(Exception ex, string message)
        {
            Logging.Log($"{message} {ex}".Trim(), LogLevel.Error);
        }

        public void LogError(Exception ex) => LogError(ex, null);

        public void LogServiceCall(string kind, string operation, double milliseconds, string result)
        {
            Logging.Log($"{kind} {operation}: {result} in {milliseconds:0} ms", LogLevel.Info);
        }

        /// <summary>Logs an error that is handled where it happened, so that it does not end the app.</summary>
        public void PreventCrash(Exception ex) => LogError(ex, "Handled");
    }
}

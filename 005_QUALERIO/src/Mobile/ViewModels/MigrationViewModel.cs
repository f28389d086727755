/*
 * Moves a user ID account to B2C in one guarded run. The migration service is asked for the user's
 * state, which must be READY or COMPLETE. The tenant's migration sign-in then returns a code,
 * which is exchanged for a token that is kept, and the service is told the move is COMPLETE. The
 * B2C access token then signs the user in to the back end, and set-up becomes the app's root page.
 * A failing step stops the run and is shown both on the page and in an alert; Logout clears the
 * session and goes back to the starting page.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.AzureAdB2C;
using QUALERIO.Mobile.DTOs.AzureAdB2C;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services;
using QUALERIO.Mobile.Services.Auth;
using QUALERIO.Mobile.Services.Contracts.Auth;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using MigrationText = QUALERIO.Mobile.Resources.AppText.Migration;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// Moving a signed-in user ID account to B2C: the migration service must have it ready; the tenant's migration
    /// flow creates the B2C account and signs it in; the service records the move as complete; then set-up.
    /// </summary>
    public class MigrationViewModel : BaseViewModel
    {
        /// <summary>What the migration service tells of a user.</summary>
        class UserMigrationStatus
        {
            public string MigrationState { get; set; }
        }

        /// <summary>
        /// The migration service client is built once for the class. Its base address is given as a
        /// delegate over SecureSettings.MigrationUri, not as a fixed value.
        /// </summary>
        static readonly ApiService<IUserMigrationServiceApi> MigrationApi = new ApiService<IUserMigrationServiceApi>(() => SecureSettings.MigrationUri);

        ICommand _startMigrationCommand, _logoutCommand;

        /// <summary>
        /// Created on first read and kept. RunForget starts the run without waiting for it, so
        /// IsBusy is what stops a second tap from starting a second run.
        /// </summary>
        public ICommand StartMigrationCommand => _startMigrationCommand ?? (_startMigrationCommand = new Command(() => Migrate().RunForget()));

        public ICommand LogoutCommand => _logoutCommand ?? (_logoutCommand = new Command(() => Logout().RunForget()));

        public override void Init()
        {
            base.Init();
            Title = MigrationText.MainTitleText;
        }

        /// <summary>
        /// The strings the migration service uses for a state. Any state other than Complete or
        /// Ready maps to NOTREADY.
        /// </summary>
        static string Wire(MigrationState state)
            => state == MigrationState.Complete ? "COMPLETE" : state == MigrationState.Ready ? "READY" : "NOTREADY";

        async Task Migrate()
        {
            if (IsBusy)
                return;
            IsBusy = true;
            HasError = false;
            try
            {
                var userId = SecureSettings.UserId;
                var api = MigrationApi.GetApi(Priority.UserInitiated);
                var response = await api.GetUserMigrationStatus(userId, SecureSettings.OcpApimSubscriptionKey, MigrationText.MigrationUrl);
                // A failed status code, an empty body or a missing state all give null here, and
                // the next check treats null as not ready.
                var state = response.IsSuccessStatusCode ? (await response.GetResult<UserMigrationStatus>())?.MigrationState : null;
                // COMPLETE is let through as well as READY, so a user already marked as moved
                // still goes on to the sign-in.
                if (state != Wire(MigrationState.Ready) && state != Wire(MigrationState.Complete))
                {
                    Fail(Resources.AppText.ErrorPage.ErrorNoADB2C);
                    return;
                }

                var webAuth = DependencyService.Get<IWebAuthIdentityService>();
                var redirect = await IdentityService.Authorise(webAuth.CreateMigrationRequest());
                // Each step needs the one before it. With no redirect or no code query value,
                // token stays null and fails the check below just as an invalid token does.
                var code = redirect == null ? null : IdentityService.QueryValue(redirect, "code");
                var token = code == null ? null : await webAuth.GetTokenAsync(code);
                // The test `!= true` holds both for a null token and for one whose IsValid is
                // false.
                if (token?.IsValid != true)
                {
                    Fail(Resources.AppText.SecureLogin.ErrorText);
                    return;
                }
                IdentityService.Keep(token, true);

                response = await api.SetUserMigrationStatus(userId, new UserMigrationStatusRequest { MigrationState = Wire(MigrationState.Complete) },
                    SecureSettings.OcpApimSubscriptionKey, MigrationText.MigrationUrl);
                // A failed status throws here and ends in the catch below with the generic error,
                // so the back-end sign-in is not reached.
                response.EnsureSuccessStatusCode();

                var result = await UserService.AuthenticateWithAzure(token.AccessToken);
                if (result.Result != AuthenticationOutcome.OK)
                {
                    // AccountSignIn.ErrorText gives the message for the outcome the back end
                    // returned.
                    Fail(AccountSignIn.ErrorText(result.Result));
                    return;
                }
                // The password this session signed in with still confirms the account (the PIN is set with it).
                App.SignIn(result, App.User.Password);
                // Set before the main page is replaced, so the flag is already in place when the
                // set-up page is built.
                SecureSettings.IsMigrationJourney = true;
                SetNotBusy();
                // A new NavigationPage becomes the main page, so set-up is the root and the
                // migration page cannot be reached by going back.
                App.ReplaceMainPage(new NavigationPage(App.Page.GetPage(AppPage.SETUP)));
            }
            catch (Exception ex)
            {
                // Any exception from the calls above lands here, including the one from
                // EnsureSuccessStatusCode, and gets the generic error.
                App.LogError(ex, "Migration");
                Fail(Resources.AppText.ErrorPage.Error53Generic);
            }
        }

        /// <summary>The page shows no status text, so the failure is told in an alert.</summary>
        void Fail(string message)
        {
            ShowError(message, "error.json");
            // The alert is started without being awaited, so Fail returns at once.
            App.DisplayAlert("", message, Resources.AppText.CommonText.OKText).RunForget();
        }

        async Task Logout()
        {
            // The app's own session is cleared first. Then the identity service's sign-out is
            // awaited, and only after that does the starting page become the root.
            App.Logout();
            await DependencyService.Get<IIdentityService>().Logout();
            App.ReplaceMainPage(App.Page.GetPage(AppPage.STARTING));
        }
    }
}

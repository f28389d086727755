/*
 * Static facade over Xamarin.Essentials Preferences for the app's non-secret settings. Most
 * properties read or write one key named after the property and return a typed default when the
 * key is missing. The cache expiry values come from localised AppText strings instead. Several
 * flags are fixed in their getters, although their setters still store a value. MSSInstance also
 * rewrites the shared service URI when set, and HasDismissedAtCapNotification builds its key from
 * the selected employee and employer.
 */
using Xamarin.Essentials;
using System;
using Newtonsoft.Json;
using QUALERIO.Mobile.Resources;
using QUALERIO.RexxOnline.Mobile.Entities;
using System.Linq;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Views;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using FreshMvvm;
using QUALERIO.Mobile.Apis;
using DarkIce.Toolkit.Core.Extensions;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.Helpers
{
    public static class AppSettings
    {
        /// <summary>
        /// Captured once, when the class is first used; if Application.Current is not an App at
        /// that moment, the field stays null for the rest of the process.
        /// </summary>
        static App App = Application.Current as App;

        public static void Clear()
        {
            // Removes every Preferences key, not only the ones declared here; on virtual devices
            // SecureSettings also keeps its values in Preferences, so those are wiped as well.
            Preferences.Clear();
        }

        #region User Settings

        public static DateTime LastSuccessfulLogin
        {
            // Returns DateTime.MinValue until a value is first stored, so a check of time elapsed
            // since this value treats a missing login as far in the past.
            get => Preferences.Get(nameof(LastSuccessfulLogin), DateTime.MinValue);
            set => Preferences.Set(nameof(LastSuccessfulLogin), value);
        }

        public static bool IsAzureNotificationsRegistered
        {
            get => Preferences.Get(nameof(IsAzureNotificationsRegistered), false);
            set => Preferences.Set(nameof(IsAzureNotificationsRegistered), value);
        }


        public static string NotificationsRegisteredUsers
        {
            get => Preferences.Get(nameof(NotificationsRegisteredUsers), "");
            set => Preferences.Set(nameof(NotificationsRegisteredUsers), value);
        }

        public static DateTime LastClaimFailure
        {
            get => Preferences.Get(nameof(LastClaimFailure), DateTime.MinValue);
            set => Preferences.Set(nameof(LastClaimFailure), value);
        }

        public static DateTime LastInAppReview
        {
            get => Preferences.Get(nameof(LastInAppReview), DateTime.MinValue);
            set => Preferences.Set(nameof(LastInAppReview), value);
        }

        public static double BalancesLocalCacheExpiryMinutes
        {
            get
            {
                // The expiry is stored as text in the resources. double.TryParse uses the current
                // culture, so "30" gives 30 minutes, while empty or non-numeric text falls back to
                // the default in Constants.Caching.
                var val = AppText.FundsReversal.BalancesLocalCacheExpiryMinutes;
                return double.TryParse(val, out double result) ? result : Constants.Caching.DefaultFundsReversalBalancesLocalCacheExpiryMinutes;
            }
        }

        public static double NovatedLeaseBudgetAmendCacheExpiryMinutes
        {
            get
            {
                // Uses the same parse-or-default logic as BalancesLocalCacheExpiryMinutes.
                var val = AppText.NovatedLeaseAmends.NovatedLeaseBudgetAmendCacheExpiryMinutes;
                return double.TryParse(val, out double result) ? result : Constants.Caching.NovatedLeaseBudgetAmendDefaultCacheExpiryMinutes;
            }
        }

        public static double IsEmployeeFbtCapTempSuspendedCacheExpiryMinutes
        {
            get
            {
                var val = AppText.CapTracker.IsEmployeeFbtCapTempSuspendedCacheExpiryMinutes;
                return double.TryParse(val, out double result) ? result : Constants.Caching.IsEmployeeFbtCapTempSuspendedCacheExpiryMinutes;
            }
        }

        public static bool ShowNotificationBadgeInMenu
        {
            get 
            {
                // While DateUtil reports the unavailable period, the badge is hidden whatever was
                // stored; the setter still writes, so the stored value takes effect again once the
                // period ends.
                if (DateUtil.IsCapTrackerPutDeductionsOnHoldInUnavailablePeriod)
                    return false;
                return Preferences.Get(nameof(ShowNotificationBadgeInMenu), false);
            }
            set => Preferences.Set(nameof(ShowNotificationBadgeInMenu), value);
        }

        public static bool HasDismissedAtCapNotification
        {
            get
            {
                try
                {
                    var employeeEmployerId = EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();
                    var package = App.User.Employee.Packages.FirstOrDefault(x => x.Employer?.ID == App.EmployerSelected); 
                    // The key combines the selected employee id and employer id, so each pair
                    // keeps its own dismissal flag.
                    var key = Constants.Caching.HasDismissedAtCapNotification.FormatWith(employeeEmployerId.Item1, employeeEmployerId.Item2);
                    var result = Preferences.Get(key, false);
                    return result;
                }
                catch (Exception exc)
                {
                    // Any failure in the lookup, such as App.User or its Employee being null, is
                    // logged at Debug level and reported as not dismissed.
                    Logging.Log(exc, LogLevel.Debug);
                    return false;
                }              
            }
            set
            {
                try
                {
                    var employeeEmployerId = EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();
                    var package = App.User.Employee.Packages.FirstOrDefault(x => x.Employer?.ID == App.EmployerSelected);

                    var key = Constants.Caching.HasDismissedAtCapNotification.FormatWith(employeeEmployerId.Item1, employeeEmployerId.Item2);
                    Preferences.Set(key, value);
                }
                catch (Exception exc)
                {
                    // A failed write is logged and dropped, leaving the stored flag unchanged.
                    Logging.Log(exc, LogLevel.Debug);
                }
            }
        }
        #endregion


        #region System Dates Settings

        public static bool OverrideSystemDate
        {
            get => Preferences.Get(nameof(OverrideSystemDate), false);
            set => Preferences.Set(nameof(OverrideSystemDate), value);
        }

        public static DateTime OverriddenSystemDate
        {
            // With no stored value, this returns the current time at each read, so the value moves
            // forward until one is set.
            get => Preferences.Get(nameof(OverriddenSystemDate), DateTime.Now);
            set => Preferences.Set(nameof(OverriddenSystemDate), value);
        }

        #endregion

        #region General Settings

        public static bool ForceEnableMultiUser
        {
            get => Preferences.Get(nameof(ForceEnableMultiUser), false);
            set => Preferences.Set(nameof(ForceEnableMultiUser), value);
        }

        public static bool BypassMaxUserLimit
        {
            get => Preferences.Get(nameof(BypassMaxUserLimit), false);
            set => Preferences.Set(nameof(BypassMaxUserLimit), value);
        }

        public static bool ForceAtCapOn
        {
            get => Preferences.Get(nameof(ForceAtCapOn), false);
            set => Preferences.Set(nameof(ForceAtCapOn), value);
        }

        public static bool ForceAtCapDeductionsOnHold
        {
            get => Preferences.Get(nameof(ForceAtCapDeductionsOnHold), false);
            set => Preferences.Set(nameof(ForceAtCapDeductionsOnHold), value);
        }

        public static bool UseMssWalletBalances
        {
            // Always returns true whatever was stored; the setter still writes the key, but this
            // getter never reads it.
            get => true;
            set => Preferences.Set(nameof(UseMssWalletBalances), value);
        }

        public static bool HasWalletTransactions
        {
            get => true;
            set => Preferences.Set(nameof(HasWalletTransactions), value);
        }

        public static bool UseMockNLAmendsData
        {
            // Always returns false; as with UseMssWalletBalances, the stored value is not read
            // back here.
            get => false;
            set => Preferences.Set(nameof(UseMockNLAmendsData), value);
        }

        public static bool ForceEnableNLAmends
        {
            // Always returns false regardless of the stored key.
            get => false;
            set => Preferences.Set(nameof(ForceEnableNLAmends), value);
        }
        /// <summary>
        /// Only the setter rebuilds the service URI. Reading the default leaves
        /// Constants.QUALERIOWebServiceUri as it was.
        /// </summary>
        public static string MSSInstance
        {
            get => Preferences.Get(nameof(MSSInstance), "MFEvrarex");
            set 
            {
                Preferences.Set(nameof(MSSInstance), value);
                // The doubled braces survive interpolation as literal {0} and {1}, so the result
                // keeps two placeholders in the service path, with the instance name as the path
                // segment before them.
                Constants.QUALERIOWebServiceUri = $"https://testapp.fleetservice.example/{value}/{{0}}.svc/{{1}}";
            }
        }

        /// <summary>
        /// Fixed at false; nothing can change it at run time.
        /// </summary>
        public static bool AllowUserToSelectMSS => false;

        public static string WPSEndpoint
        {
            get => Preferences.Get(nameof(WPSEndpoint), "https://apim-dev-wps-service.example/wps_test");
            set => Preferences.Set(nameof(WPSEndpoint), value);
        }

        public static string WPSSubscription
        {
            get => Preferences.Get(nameof(WPSSubscription), "YOUR_WPS_SUBSCRIPTION_KEY");
            set => Preferences.Set(nameof(WPSSubscription), value);
        }

        /// <summary>
        /// The B2C tenant's OAuth address: its authorize and token endpoints are under it ("{authority}/authorize").
        /// Set by the environment selection or the device's settings; empty until then.
        /// </summary>
        public static string AzureADB2CAuthority
        {
            get => Preferences.Get(nameof(AzureADB2CAuthority), "");
            set => Preferences.Set(nameof(AzureADB2CAuthority), value);
        }

        /// <summary>The app's client id at the B2C tenant.</summary>
        public static string AzureADB2CClientId
        {
            get => Preferences.Get(nameof(AzureADB2CClientId), "");
            set => Preferences.Set(nameof(AzureADB2CClientId), value);
        }

        #endregion
    }
}

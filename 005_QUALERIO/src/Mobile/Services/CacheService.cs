using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services;
using QUALERIO.Mobile.Services.Contracts;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Essentials;
using Xamarin.Forms;

[assembly: Dependency(typeof(CacheService))]

namespace QUALERIO.Mobile.Services
{
    /// <summary>
    /// What the app keeps of the user's data between calls, in Preferences: the last balances of each employee of an
    /// employer (and when they were kept), the dismissed lead-generation tiles, and whether the FBT cap is suspended.
    /// </summary>
    public class CacheService : ICacheService
    {
        static string Key(string name, int employeeId, int employerId) => $"{name}_{employeeId}_{employerId}";

        /// <summary>Keeps the primary account's balances of each of the signed-in employee's packages.</summary>
        public async Task CacheSpeculativeUserData()
        {
            var employee = (Application.Current as App)?.User?.Employee;
            foreach (var account in (employee?.Packages ?? new Package[0]).SelectMany(p => (p.Accounts ?? new Account[0]).Take(1).Select(a => (p, a))))
                await SetCurrentEmployeeBalances(account.p.EmployeeID, account.p.Employer?.ID ?? 0, account.a.Available, account.a.HeldFunds, false);
        }

        public Task<(decimal, decimal)> GetCurrentEmployeeBalances(int employeeId, int employerId)
        {
            var values = Preferences.Get(Key("Balances", employeeId, employerId), "0|0").Split('|');
            return Task.FromResult((decimal.Parse(values[0], CultureInfo.InvariantCulture), decimal.Parse(values[1], CultureInfo.InvariantCulture)));
        }

        public Task SetCurrentEmployeeBalances(int employeeId, int employerId, decimal availableBalance, decimal heldBalance, bool setFromRemote)
        {
            Preferences.Set(Key("Balances", employeeId, employerId), string.Format(CultureInfo.InvariantCulture, "{0}|{1}", availableBalance, heldBalance));
            Preferences.Set(Key("BalancesCachedAt", employeeId, employerId), DateTime.Now);
            Logging.Log($"Balances of {employeeId}/{employerId} kept ({(setFromRemote ? "from the back end" : "locally")})", LogLevel.Debug);
            return Task.CompletedTask;
        }

        /// <summary>When the balances were last kept; DateTime.MinValue when never.</summary>
        public Task<DateTime> GetLastLocalCacheTime(int employeeId, int employerId)
            => Task.FromResult(Preferences.Get(Key("BalancesCachedAt", employeeId, employerId), DateTime.MinValue));

        public Task<bool> GetNovatedLeaseLeadGenDismissed(int employeeId, int employerId)
            => Task.FromResult(Preferences.Get(Key("NovatedLeaseLeadGenDismissed", employeeId, employerId), false));

        public Task SetNovatedLeaseLeadGenDismissed(int employeeId, int employerId, bool resetToDefault = false)
        {
            Preferences.Set(Key("NovatedLeaseLeadGenDismissed", employeeId, employerId), !resetToDefault);
            return Task.CompletedTask;
        }

        public Task<bool> GetNovatedLeaseTileLeadGenDismissed(int employeeId, int employerId, string vehicleRego)
            => Task.FromResult(Preferences.Get(Key("NovatedLeaseTileLeadGenDismissed", employeeId, employerId) + "_" + vehicleRego, false));

        public Task SetNovatedLeaseTileLeadGenDismissed(int employeeId, int employerId, string vehicleRego, bool resetToDefault = false)
        {
            Preferences.Set(Key("NovatedLeaseTileLeadGenDismissed", employeeId, employerId) + "_" + vehicleRego, !resetToDefault);
            return Task.CompletedTask;
        }

        /// <summary>Whether the FBT cap is suspended, as last kept, while that is younger than its expiry (AppSettings); else false.</summary>
        public Task<bool> GetIsEmployeeFbtCapTempSuspended()
        {
            var keptAt = Preferences.Get("IsEmployeeFbtCapTempSuspendedAt", DateTime.MinValue);
            var fresh = DateTime.Now - keptAt < TimeSpan.FromMinutes(AppSettings.IsEmployeeFbtCapTempSuspendedCacheExpiryMinutes);
            return Task.FromResult(fresh && Preferences.Get("IsEmployeeFbtCapTempSuspended", false));
        }

        public Task SetIsEmployeeFbtCapTempSuspended(bool isTempSuspended)
        {
            Preferences.Set("IsEmployeeFbtCapTempSuspended", isTempSuspended);
            Preferences.Set("IsEmployeeFbtCapTempSuspendedAt", DateTime.Now);
            return Task.CompletedTask;
        }
    }
}

/*
 * Async cache of per-user values. Balances, the last cache time and the lead-gen dismissal flags
 * are keyed by employee and employer id, the tile flag also by vehicle rego, and the FBT cap
 * suspension flag has no key.
 */
using System;
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Services.Contracts
{
    public interface ICacheService
    {
        Task CacheSpeculativeUserData();
        /// <summary>
        /// Returns the two balances as a decimal pair for the given employee and employer.
        /// </summary>
        Task<ValueTuple<decimal, decimal>> GetCurrentEmployeeBalances(int employeeId, int employerId);
        Task SetCurrentEmployeeBalances(int employeeId, int employerId, decimal availableBalance, decimal heldBalance, bool setFromRemote);
        Task<DateTime> GetLastLocalCacheTime(int employeeId, int employerId);
        Task<bool> GetNovatedLeaseLeadGenDismissed(int employeeId, int employerId);
        Task SetNovatedLeaseLeadGenDismissed(int employeeId, int employerId, bool resetToDefault = false);
        Task<bool> GetNovatedLeaseTileLeadGenDismissed(int employeeId, int employerId, string vehicleRego);
        Task SetNovatedLeaseTileLeadGenDismissed(int employeeId, int employerId, string vehicleRego, bool resetToDefault = false);
        Task<bool> GetIsEmployeeFbtCapTempSuspended();
        Task SetIsEmployeeFbtCapTempSuspended(bool isTempSuspended);
    }
}

/*
 * Refit contract for the wallet accounts API, sent as GETs with no Content-Type header. The
 * authorization token, migrated-user flag and subscription key are passed on every call as request
 * headers.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Refit;

namespace QUALERIO.Mobile.Apis.Wallet
{
    public interface IWalletServiceApi
    {
        [Get("/Accounts/{id}")]
        Task<HttpResponseMessage> GetAccount(string id, [Header("Authorization")] string token, [Header("IsMigratedUser")] string migratedUser, [Header("Ocp-Apim-Subscription-Key")] string subscriptionKey);
        
        /// <summary>
        /// Each placeholder takes the same-named parameter, except benefitIds, which is filled from
        /// benefitId.
        /// </summary>
        [Get("/Accounts/{id}/transactions?startDate={startDate}&endDate={endDate}&benefitIds={benefitId}&cardId={cardId}&isRefresh={isRefresh}&page={page}&pageSize={pageSize}")]
        Task<HttpResponseMessage> GetTransactions(string id, [Header("Authorization")] string token, [Header("IsMigratedUser")] string migratedUser, [Header("Ocp-Apim-Subscription-Key")] string subscriptionKey, string startDate, string endDate, string benefitId, string cardId, bool isRefresh, int page, int pageSize);
    }
}

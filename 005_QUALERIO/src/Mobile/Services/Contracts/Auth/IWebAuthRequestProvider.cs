/*
 * Declares a GET call with an optional token, a generic POST that takes client credentials and
 * returns TResult, and a Reset.
 */
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Services.Contracts.Auth
{
    public interface IWebAuthRequestProvider
    {
        Task<string> GetAsync(string uri, string token = "");
        Task<TResult> PostAsync<TResult>(string uri, string data, string clientId, string clientSecret);
        Task Reset();
    }
}

using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using QUALERIO.Mobile.Services.Contracts.Auth;

namespace QUALERIO.Mobile.Services.Auth
{
    /// <summary>The HTTP calls of the B2C sign-in: GETs with a bearer token and the token endpoint's form POSTs.</summary>
    public class WebAuthRequestProvider : IWebAuthRequestProvider
    {
        HttpClient _client = new HttpClient();

        public async Task<string> GetAsync(string uri, string token = "")
        {
            using (var request = new HttpRequestMessage(HttpMethod.Get, uri))
            {
                if (!string.IsNullOrEmpty(token))
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                var response = await _client.SendAsync(request);
                response.EnsureSuccessStatusCode();
                return await response.Content.ReadAsStringAsync();
            }
        }

        /// <summary>Posts the form data; the answer (tokens or the endpoint's error) is read whatever the status.</summary>
        public async Task<TResult> PostAsync<TResult>(string uri, string data, string clientId, string clientSecret)
        {
            using (var request = new HttpRequestMessage(HttpMethod.Post, uri))
            {
                request.Content = new StringContent(data ?? "", Encoding.UTF8, "application/x-www-form-urlencoded");
                if (!string.IsNullOrEmpty(clientSecret))
                    request.Headers.Authorization = new AuthenticationHeaderValue("Basic",
                        Convert.ToBase64String(Encoding.UTF8.GetBytes($"{clientId}:{clientSecret}")));
                var response = await _client.SendAsync(request);
                var content = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<TResult>(content);
            }
        }

        public Task Reset()
        {
            _client.Dispose();
            _client = new HttpClient();
            return Task.CompletedTask;
        }
    }
}

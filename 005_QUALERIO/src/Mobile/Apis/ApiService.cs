using System;
using System.Collections.Generic;
using System.Net.Http;
using Fusillade;
using Refit;

namespace QUALERIO.Mobile.Apis
{
    /// <summary>
    /// The Refit client of one REST interface: one client per priority, each over its own HttpClient, all at the base
    /// address the settings give when it is first asked for (by default the MSS address, ApiConfig.MSSBaseAddress).
    /// </summary>
    public class ApiService<T> : IApiService<T>
    {
        readonly Func<string> _baseAddress;
        readonly Dictionary<(Priority, string), T> _clients = new Dictionary<(Priority, string), T>();

        public ApiService() : this(() => ApiConfig.MSSBaseAddress)
        {
        }

        public ApiService(Func<string> baseAddress)
        {
            _baseAddress = baseAddress;
        }

        public T GetApi(Priority priority)
        {
            lock (_clients)
            {
                // Per address too: the setting may point the app at another back end (the environment page).
                var address = _baseAddress().TrimEnd('/');
                if (!_clients.TryGetValue((priority, address), out var api))
                {
                    var client = new HttpClient { BaseAddress = new Uri(address), Timeout = TimeSpan.FromSeconds(60) };
                    _clients[(priority, address)] = api = RestService.For<T>(client);
                }
                return api;
            }
        }
    }
}

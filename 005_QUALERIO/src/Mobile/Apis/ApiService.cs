using System;
using System.Collections.Generic;
using System.Net.Http;
using Fusillade;
using Refit;

namespace QUALERIO.Mobile.Apis
{
    /// <summary>
    /// The Refit client of one REST interface: one client per priority, each over its own HttpClient, all at the base
    /// address the settings give (by default the MSS address, ApiConfig.MSSBaseAddress).
    /// </summary>
    public class ApiService<T> : IApiService<T>
    {
        readonly Func<string> _baseAddress;
        readonly Dictionary<Priority, (string BaseAddress, T Api)> _clients = new Dictionary<Priority, (string, T)>();

        public ApiService() : this(() => ApiConfig.MSSBaseAddress)
        {
        }

        public ApiService(Func<string> baseAddress)
        {
            _baseAddress = baseAddress;
        }

        public T GetApi(Priority priority)
        {
            var baseAddress = _baseAddress().TrimEnd('/');
            lock (_clients)
            {
                // A changed setting (another environment) gets a new client.
                if (!_clients.TryGetValue(priority, out var client) || client.BaseAddress != baseAddress)
                {
                    var http = new HttpClient { BaseAddress = new Uri(baseAddress), Timeout = TimeSpan.FromSeconds(60) };
                    _clients[priority] = client = (baseAddress, RestService.For<T>(http));
                }
                return client.Api;
            }
        }
    }
}

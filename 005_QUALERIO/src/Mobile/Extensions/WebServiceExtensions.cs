using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace QUALERIO.Mobile.Extensions
{
    public static class WebServiceExtensions
    {
        /// <summary>
        /// Translate the response message into a objecttype
        /// </summary>
        /// <typeparam name="T">Type of object for the result of translation</typeparam>
        /// <param name="response"></param>
        /// <returns></returns>
        public static async Task<T> GetResult<T>(this HttpResponseMessage response, bool ignoreNulls = false)
        {
            var content = await response.Content.ReadAsStringAsync();

            // Deserialisation runs on a thread-pool thread, which keeps parsing large replies off
            // the calling thread.
            var result = await Task.Run(() =>
            {
                var settings = new JsonSerializerSettings()
                {
                    NullValueHandling = ignoreNulls ? NullValueHandling.Ignore : NullValueHandling.Include,
                    DateFormatHandling = DateFormatHandling.MicrosoftDateFormat
                };
                return JsonConvert.DeserializeObject<T>(content, settings);
            });

            return result;
        }

        /// <summary>The result of a call that succeeded; a call that failed throws, with its status (e.g. "Unauthorized").</summary>
        public static async Task<T> GetResult<T>(this Task<HttpResponseMessage> call)
        {
            var response = await call;
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException(response.StatusCode.ToString());
            return await response.GetResult<T>();
        }
    }
}

using Newtonsoft.Json;
using System.Net.Http;

namespace HttpRequester
{
    /// <summary>
    /// Reads JSON from a web address. One HttpClient serves every call; on Linux it honours http_proxy.
    /// </summary>
    public static class HttpJson
    {
        private static readonly HttpClient Client = new HttpClient();

        /// <summary>
        /// Sends a GET to url and reads the response body as JSON into a T.
        /// A failed request or a status other than success throws.
        /// </summary>
        public static T Get<T>(string url)
        {
            using (var response = Client.GetAsync(url).GetAwaiter().GetResult())
            {
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<T>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult());
            }
        }
    }
}

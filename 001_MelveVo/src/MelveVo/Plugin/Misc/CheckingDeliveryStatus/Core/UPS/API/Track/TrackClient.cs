using System.Net.Http;
using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.Track
{
    /// <summary>
    /// Represents the client of the UPS Track API
    /// </summary>
    public class TrackClient
    {
        private readonly HttpClient _httpClient;
        private readonly CheckingDeliveryStatusSettings _settings;
        private readonly string _accessToken;

        public TrackClient(HttpClient httpClient, CheckingDeliveryStatusSettings settings, string accessToken)
        {
            _httpClient = httpClient;
            _settings = settings;
            _accessToken = accessToken;
        }

        /// <summary>
        /// Sends a request prepared for UPS (Bearer token, or Basic client id:secret without one) and reads the answer
        /// </summary>
        /// <exception cref="ApiException">UPS answered with an error</exception>
        internal static async Task<T> SendAsync<T>(HttpClient httpClient, HttpRequestMessage request, CheckingDeliveryStatusSettings settings, string accessToken)
        {
            await httpClient.PrepareRequestAsync(request, settings, accessToken);
            using var response = await httpClient.SendAsync(request);
            await httpClient.ProcessResponseAsync(response, settings);

            var content = await response.Content.ReadAsStringAsync();
            if (!response.IsSuccessStatusCode)
            {
                var headers = response.Headers.Concat(response.Content.Headers).ToDictionary(h => h.Key, h => h.Value);
                throw new ApiException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, content, headers, null);
            }

            return JsonConvert.DeserializeObject<T>(content, new JsonSerializerSettings { ContractResolver = new NullToEmptyStringResolver() });
        }

        /// <summary>
        /// Gets the tracking details of an inquiry number
        /// </summary>
        /// <exception cref="ApiException">UPS answered with an error</exception>
        public virtual async Task<TrackResponse> TrackAsync(string inquiryNumber)
        {
            using var request = new HttpRequestMessage(HttpMethod.Get,
                new Uri(new Uri(UPSDefaults.ApiUrl), $"api/track/v1/details/{Uri.EscapeDataString(inquiryNumber)}?locale=en_US&returnSignature=false"));
            request.Headers.Add("transId", Guid.NewGuid().ToString("N"));
            request.Headers.Add("transactionSrc", "CheckingDeliveryStatus");

            return (await SendAsync<TrackApiResponse>(_httpClient, request, _settings, _accessToken))?.TrackResponse;
        }
    }

    /// <summary>
    /// Represents an error answer of the UPS API
    /// </summary>
    public class ApiException : Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public IReadOnlyDictionary<string, IEnumerable<string>> Headers { get; private set; }

        public ApiException(string message, int statusCode, string response, IReadOnlyDictionary<string, IEnumerable<string>> headers, Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + response, innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }
    }
}

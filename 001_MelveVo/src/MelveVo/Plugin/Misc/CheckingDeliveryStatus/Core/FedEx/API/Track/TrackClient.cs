using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.OAuth;
using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track
{
    /// <summary>
    /// Represents the client of the FedEx Track API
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
        /// Tracks a package by its tracking number, with its detailed scans
        /// </summary>
        /// <exception cref="HttpRequestException">FedEx answered with an error</exception>
        public virtual async Task<BaseProcessOutputVO_TrackingNumber> TrackAsync(string trackingNumber, string accessToken)
        {
            var body = new { includeDetailedScans = true, trackingInfo = new[] { new { trackingNumberInfo = new { trackingNumber } } } };
            using var request = new HttpRequestMessage(HttpMethod.Post, OAuthClient.BaseUrl + "track/v1/trackingnumbers")
            {
                Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")
            };
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken ?? _accessToken);
            request.Headers.Add("X-locale", "en_US");

            return (await OAuthClient.SendAsync<TrkcResponseVO_TrackingNumber>(_httpClient, request, _settings))?.Output;
        }
    }
}

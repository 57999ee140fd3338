using System.Net.Http;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.Track;
using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.OAuth
{
    /// <summary>
    /// Represents the client of the UPS OAuth API (client credentials)
    /// </summary>
    public class OAuthClient
    {
        private readonly HttpClient _httpClient;
        private readonly CheckingDeliveryStatusSettings _settings;

        public OAuthClient(HttpClient httpClient, CheckingDeliveryStatusSettings settings)
        {
            _httpClient = httpClient;
            _settings = settings;
        }

        /// <summary>
        /// Generates an access token for the client id and secret of the settings
        /// </summary>
        /// <exception cref="ApiException">UPS answered with an error</exception>
        public virtual async Task<GenerateTokenSuccessResponse> GenerateTokenAsync()
        {
            using var request = new HttpRequestMessage(HttpMethod.Post, new Uri(new Uri(UPSDefaults.ApiUrl), "security/v1/oauth/token"))
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "client_credentials" })
            };

            return await TrackClient.SendAsync<GenerateTokenSuccessResponse>(_httpClient, request, _settings, null);
        }
    }

    /// <summary>
    /// Represents the answer of a token request
    /// </summary>
    public class GenerateTokenSuccessResponse
    {
        [JsonProperty("token_type")]
        public string Token_type { get; set; }

        [JsonProperty("issued_at")]
        public string Issued_at { get; set; }

        [JsonProperty("client_id")]
        public string Client_id { get; set; }

        [JsonProperty("access_token")]
        public string Access_token { get; set; }

        [JsonProperty("expires_in")]
        public string Expires_in { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }
}

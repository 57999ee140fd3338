using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Nop.Core.Http;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    /// <summary>
    /// Represents the client of the Canada Post tracking web service (tracking details of a PIN)
    /// </summary>
    public class CanadaPostHelper
    {
        private const string PRODUCTION_URL = "https://soa-gw.canadapost.ca/vis/track/pin/{0}/detail";
        private const string SANDBOX_URL = "https://ct.soa-gw.canadapost.ca/vis/track/pin/{0}/detail";
        private const string MEDIA_TYPE = "application/vnd.cpc.track-v2+xml";

        private readonly IHttpClientFactory _httpClientFactory;

        public CanadaPostHelper(IHttpClientFactory httpClientFactory)
        {
            _httpClientFactory = httpClientFactory;
        }

        /// <summary>
        /// Gets the tracking details of a PIN
        /// </summary>
        /// <param name="trackingNumber">PIN</param>
        /// <param name="apiKey">API key, "user:password"</param>
        /// <param name="useSandbox">Whether to call the development environment</param>
        /// <returns>The details (null on an error), the address called, the status code, the answer and the error messages</returns>
        public virtual async Task<(trackingdetail trackingDetails, string apiEndpoint, int statusCode, string responseBody, string errors)> GetTrackingDetailsAsync(
            string trackingNumber, string apiKey, bool useSandbox)
        {
            var apiEndpoint = string.Format(useSandbox ? SANDBOX_URL : PRODUCTION_URL, Uri.EscapeDataString(trackingNumber));

            using var request = new HttpRequestMessage(HttpMethod.Get, apiEndpoint);
            request.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(apiKey.Trim())));
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(MEDIA_TYPE));
            request.Headers.AcceptLanguage.Add(new StringWithQualityHeaderValue("en-CA"));

            using var response = await _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient).SendAsync(request);
            var responseBody = await response.Content.ReadAsStringAsync();

            if (!response.IsSuccessStatusCode)
            {
                string errors;
                try
                {
                    errors = string.Join(Environment.NewLine, XDocument.Parse(responseBody).Descendants()
                        .Where(e => e.Name.LocalName == "message")
                        .Select(e => $"{e.Elements().FirstOrDefault(c => c.Name.LocalName == "code")?.Value} {e.Elements().FirstOrDefault(c => c.Name.LocalName == "description")?.Value}"));
                }
                catch (System.Xml.XmlException)
                {
                    errors = response.ReasonPhrase;
                }

                return (null, apiEndpoint, (int)response.StatusCode, responseBody, errors);
            }

            using var reader = new StringReader(responseBody);
            var trackingDetails = (trackingdetail)new XmlSerializer(typeof(trackingdetail)).Deserialize(reader);

            return (trackingDetails, apiEndpoint, (int)response.StatusCode, responseBody, null);
        }
    }

    /// <summary>
    /// Represents the tracking details of a PIN
    /// </summary>
    [XmlRoot("tracking-detail", Namespace = "http://www.canadapost.ca/ws/track-v2")]
    public class trackingdetail
    {
        [XmlElement("pin")]
        public string pin { get; set; }

        /// <summary>
        /// The significant events, the latest first
        /// </summary>
        [XmlArray("significant-events")]
        [XmlArrayItem("occurrence")]
        public significanteventsOccurrence[] significantevents { get; set; }
    }

    /// <summary>
    /// Represents a significant event of a PIN
    /// </summary>
    public class significanteventsOccurrence
    {
        [XmlElement("event-identifier")]
        public string eventidentifier { get; set; }

        /// <summary>
        /// dd/MM/yyyy
        /// </summary>
        [XmlElement("event-date")]
        public string eventdate { get; set; }

        /// <summary>
        /// h:mm tt
        /// </summary>
        [XmlElement("event-time")]
        public string eventtime { get; set; }

        [XmlElement("event-description")]
        public string eventdescription { get; set; }

        [XmlElement("signatory-name")]
        public string signatoryname { get; set; }

        [XmlElement("event-site")]
        public string eventsite { get; set; }

        [XmlElement("event-province")]
        public string eventprovince { get; set; }
    }
}

/*
 * Asks a courier's proof-of-delivery tracking endpoint whether a parcel was delivered and turns
 * the JSON reply into a DeliveryInformation. IsMatch accepts any non-blank tracking number.
 * CheckingDeliveryStatusAsync first runs a chain of early returns on the settings, then makes one
 * GET request with the API key as a query parameter. It reads the whole body and accepts it only
 * when podresult.success says yes. Exceptions are caught, so callers get null both for undelivered
 * parcels and for failures.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json.Linq;
using Nop.Services.Logging;
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class FastwayDeliveryCheker : AbstractDeliveryCheker, IFastwayDeliveryCheker
    {
        private const string API = "https://api.fastway.org/v4/tracktrace/pod/";

        public FastwayDeliveryCheker(IHttpClientFactory httpClientFactory, ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
            : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        /// <summary>
        /// No format check is made: any string with a non-whitespace character is accepted.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber)) return false;
            return true;
        }

        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // Null settings is treated as a caller error and throws; every other unmet condition
            // below returns null instead.
            if (checkingDeliveryStatusSettings is null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (string.IsNullOrWhiteSpace(trackingNumber)) return null;

            // The global switch and the carrier switch must both be on, and a key must be present,
            // before any network call is made.
            if (!checkingDeliveryStatusSettings.Enabled) return null;

            if (!checkingDeliveryStatusSettings.Fastway_Enabled) return null;

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Fastway_API_KEY))
                return null;

            // The key travels as the api_key query parameter on the endpoint URL that ends in the
            // tracking number.
            var url = BuildUri($"{API}{trackingNumber}", new NameValueCollection
            {
                {"api_key", checkingDeliveryStatusSettings.Fastway_API_KEY},
            });

            if (showDebugInfo)
                await LogMessageAsync($"Check status ({trackingNumber} | {API}{trackingNumber})");

            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.ContentType = "application/json; charset=utf-8";

                string content = "";

                // GetResponseAsync throws on HTTP error statuses, and the catch below turns that
                // into null.
                using (WebResponse webResponse = await webRequest.GetResponseAsync())
                {
                    using (Stream stream = webResponse.GetResponseStream())
                    {
                        if(stream == null)
                        {
                            if (showDebugInfo)
                                await LogMessageAsync($"Check status ({trackingNumber} | 'stream == null')");
                            return null;
                        }

                        using (StreamReader textReader = new StreamReader(stream))
                        {
                            content = await textReader.ReadToEndAsync();
                        }
                    }
                }


                if (showDebugInfo)
                    await LogMessageAsync($"Check status ({trackingNumber} | {content})");

                // If the body is not JSON or lacks podresult, the exception or the null indexer
                // access lands in the catch and yields null.
                var container = JObject.Parse(content)["podresult"];

                var nodeSuccess = container["success"];
                if (nodeSuccess == null) return null;
                if (string.IsNullOrWhiteSpace(nodeSuccess.Value<string>())) return null;
                // Only a trimmed, case-insensitive yes counts, so " YES " passes while "no" or
                // "true" returns null.
                if (!nodeSuccess.Value<string>().Trim().Equals("yes", StringComparison.InvariantCultureIgnoreCase)) return null;

                var nodePodDate = container["PODdate"];

                DateTime? podDate = null;
                if (nodePodDate != null && !string.IsNullOrWhiteSpace(container["PODdate"].Value<string>()))
                {
                    var dateString = nodePodDate.Value<string>();
                    // The date must be exactly six digits, two-digit year then month then day;
                    // separators or a four-digit year make parsing fail, leaving podDate null
                    // while delivery is still reported.
                    if (DateTime.TryParseExact(dateString, new[] { "yyMMdd" }, null, DateTimeStyles.None, out var podDateTemp))
                        podDate = podDateTemp;
                }

                // Reaching here means success was yes, so Delivered is always true; with a null
                // podDate the summary becomes "Delivered - ".
                var deliveryInformation = new DeliveryInformation()
                {
                    PostSystem = "Fastway",
                    TrackingNumber = trackingNumber,
                    Delivered = true,
                    CreateDate = null,
                    DeliveryDate = podDate,
                    GuaranteedDeliveryDate = null,
                    StatusSummary = $"Delivered - {podDate}"
                };

                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(deliveryInformation);

                return deliveryInformation;
            }
            catch (Exception ex)
            {
                // Errors are only logged in debug mode, so the caller cannot tell a failure apart
                // from an undelivered parcel.
                if (showDebugInfo)
                    await LogMessageAsync($"Check status ({trackingNumber} | {ex.Message})");
            }

            return null;
        }
    }
}

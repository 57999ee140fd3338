/*
 * Looks up a parcel's status through a carrier's unified tracking web API and maps the reply onto
 * a DeliveryInformation object. IsMatch is a cheap format filter on the tracking number, and
 * CheckingDeliveryStatusAsync does the actual lookup. The lookup checks the settings, builds a GET
 * request with the API key in a header, takes the first shipment from the JSON reply and, only
 * when its status code is DELIVERED, fills in delivery and creation dates. Every failure path
 * returns null instead of throwing, except a null settings object.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.Unified.Models;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class DHLUnifiedDeliveryCheker : AbstractDeliveryCheker, IDHLUnifiedDeliveryCheker, IDeliveryCheker
    {
        #region Const

        const string serverAddress = "https://api-eu.dhl.com/track/shipments";

        #endregion

        #region Ctor

        public DHLUnifiedDeliveryCheker(IHttpClientFactory httpClientFactory,
            ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) : 
            base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Determine if the tracking number matches this provider's format.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return false;

            // The match is deliberately loose: more than six characters with at least four digits
            // anywhere. For example, "AB1234567" (9 characters, 7 digits) matches, while "AB123"
            // (5 characters) and "ABCDEFG12" (2 digits) do not.
            if (trackingNumber.Length > 6 && trackingNumber.Count(char.IsDigit) >= 4)
                return true;

            return false;
        }

        /// <summary>
        /// Function for checking the status of the consignment of goods using DHL Unified Tracking API
        /// https://developer.dhl.com/api-reference/shipment-tracking
        /// </summary>
        /// <param name="trackingNumber">The number of the parcel</param>
        /// <param name="checkingDeliveryStatusSettings">Set of plugin settings for checking deliveries</param>
        /// <returns>DeliveryInformation struct</returns>
        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(
            string trackingNumber,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // This check sits outside the try block, so it is the only input problem that reaches
            // the caller as an exception. Empty numbers, disabled settings and a missing key all
            // return null.
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return null;

            if (!checkingDeliveryStatusSettings.Enabled)
                return null;

            if (!checkingDeliveryStatusSettings.DHLUnified_Enabled)
                return null;

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DHLUnified_APIKey))
            {
                if (showDebugInfo)
                    await LogMessageAsync("DHL Unified: API key is empty.");

                return null;
            }

            // Removes inner spaces as well as leading and trailing whitespace, so "12 34 56 78" is
            // sent as "12345678". The cleaned value is also the one stored in the result.
            trackingNumber = trackingNumber.Replace(" ", "").Trim();

            try
            {
                // Both query values are URL-encoded so characters such as '&' or '+' in user input
                // cannot break or extend the query string.
                string requestUrl =
                    serverAddress + "?trackingNumber=" + WebUtility.UrlEncode(trackingNumber);

                // The service filter is optional; when it is blank, no service parameter is added
                // at all.
                if (!string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DHLUnified_Service))
                {
                    requestUrl +=
                        "&service=" + WebUtility.UrlEncode(
                            checkingDeliveryStatusSettings.DHLUnified_Service.Trim());
                }

                if (showDebugInfo)
                    await LogMessageAsync("DHL Unified: Tracking number " + trackingNumber + ". Requesting URL: " + requestUrl);

                var client = _httpClientFactory.CreateClient();

                var request = new HttpRequestMessage(HttpMethod.Get, requestUrl);

                request.Headers.Add("DHL-API-Key",
                    checkingDeliveryStatusSettings.DHLUnified_APIKey.Trim());

                request.Headers.Add("Accept", "application/json");

                var response = await client.SendAsync(request);

                // The body is read before the status is checked so that failed responses can still
                // be logged with their content.
                var responseContent = await response.Content.ReadAsStringAsync();

                if (showDebugInfo)
                {
                    await LogMessageAsync(
                        $"DHL Unified: HTTP status {response.StatusCode}. Response: {responseContent}");
                }

                if (!response.IsSuccessStatusCode)
                {
                    if (showDebugInfo)
                    {
                        await LogMessageAsync(
                            $"DHL Unified: Tracking failed for {trackingNumber}. HTTP status {response.StatusCode}. Response: {responseContent}");
                    }

                    return null;
                }

                var trackingData =
                    JsonConvert.DeserializeObject<DHLUnifiedTrackingResponse>(responseContent);

                // An empty shipments list is treated like a failed lookup and gives null, not an
                // empty DeliveryInformation.
                if (trackingData == null ||
                    trackingData.Shipments == null ||
                    !trackingData.Shipments.Any())
                {
                    return null;
                }

                // When the API returns several shipments for one number, only the first is used.
                var shipment = trackingData.Shipments.First();

                // The status code falls back to an empty string so the case-insensitive comparison
                // below cannot meet a null.
                string statusCode = shipment.Status?.StatusCode ?? "";

                if (showDebugInfo)
                    await LogMessageAsync("DHL Unified: Shipment status code: " + statusCode);

                var deliveryInformation = new DeliveryInformation()
                {
                    PostSystem = "DHL Unified",
                    TrackingNumber = trackingNumber,
                    GuaranteedDeliveryDate = null,
                    Delivered = false
                };

                deliveryInformation.StatusSummary =
                    shipment.Status?.Description ?? shipment.Status?.Status ?? statusCode;

                // Prefers the textual status and only falls back to the raw status code when
                // joining the textual part yields null.
                deliveryInformation.Status =
                    JoinStatusParts(shipment.Status?.Status) ??
                    JoinStatusParts(statusCode);

                deliveryInformation.StatusDetails =
                    JoinStatusParts(
                        shipment.Status?.Description,
                        shipment.Status?.Remark);

                deliveryInformation.StatusDate = shipment.Status?.Timestamp;

                // The comparison ignores case, so "delivered" and "Delivered" also mark the parcel
                // as delivered.
                if (statusCode.Equals("DELIVERED", StringComparison.InvariantCultureIgnoreCase))
                {
                    deliveryInformation.Delivered = true;

                    DateTime? deliveryDate = shipment.Status?.Timestamp;

                    // When the status has no timestamp, the first event in list order whose code
                    // is DELIVERED and that has a timestamp is used. If none exists, the latest
                    // timestamp among all events is used instead.
                    if (!deliveryDate.HasValue && shipment.Events != null)
                    {
                        deliveryDate = shipment.Events
                            .FirstOrDefault(e =>
                                e.Timestamp.HasValue &&
                                (e.StatusCode ?? "")
                                    .Equals("DELIVERED",
                                        StringComparison.InvariantCultureIgnoreCase))
                            ?.Timestamp
                            ??
                            shipment.Events
                                .Where(e => e.Timestamp.HasValue)
                                .Max(e => e.Timestamp);
                    }

                    deliveryInformation.DeliveryDate = deliveryDate;

                    if (shipment.Events != null && shipment.Events.Any(e => e.Timestamp.HasValue))
                    {
                        // The earliest event timestamp serves as the creation date, and it is
                        // filled only on the delivered path.
                        deliveryInformation.CreateDate =
                            shipment.Events
                                .Where(e => e.Timestamp.HasValue)
                                .Min(e => e.Timestamp);
                    }

                    string statusSummary =
                        shipment.Status?.Description ??
                        shipment.Status?.Status;

                    // Replaces the summary set earlier. A null delivery date renders as an empty
                    // string inside the message.
                    deliveryInformation.StatusSummary =
                        $"The shipment on {deliveryDate} was delivered: {statusSummary}";
                }

                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(deliveryInformation);

                return deliveryInformation;
            }
            catch (Exception ex)
            {
                // All exceptions, including network and JSON errors, are swallowed here. They are
                // logged only in debug mode, and the method falls through to return null.
                if (showDebugInfo)
                {
                    await LogMessageAsync(
                        $"DHL Unified Error for {trackingNumber}: {ex.Message}. StackTrace: {ex.StackTrace}");
                }
            }

            return null;
        }
        #endregion
    }
}

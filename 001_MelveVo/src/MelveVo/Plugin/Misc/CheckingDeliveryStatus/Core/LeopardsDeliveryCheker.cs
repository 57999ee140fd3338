/*
 * Asks the Leopards tracking API for one tracking number and turns the reply into a
 * DeliveryInformation, or null when nothing usable comes back. CheckingDeliveryStatusAsync first
 * checks the settings and credentials, then builds the request URL with BuildUri. It sends a GET
 * request, parses the JSON envelope and, for a success reply, reads the first packet's status. The
 * static helpers then fill the status fields from the first Tracking_Detail row. Any exception
 * along the way is caught and ends in null.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json.Linq;
using Nop.Core.Http;
using System.Net.Http.Headers;
using System.Globalization;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus;
using System.Collections.Specialized;
using System.Net.Http;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

/// <summary>
/// Represents a checking delivery for the Leopards.
/// </summary>
public class LeopardsDeliveryCheker : AbstractDeliveryCheker, ILeopardsDeliveryCheker
{
    #region Constants
    /// <summary>
    /// Base endpoint only; the credentials and tracking number are added as query values by
    /// BuildUri in CheckingDeliveryStatusAsync.
    /// </summary>
    private const string LeopardsTrackingUrl = "https://merchantapi.leopardscourier.com/api/trackBookedPacket/format/json/";
    #endregion

    #region Ctor
    /// <summary>
    /// Initializes a new instance of the <see cref="LeopardsDeliveryCheker"/> class.
    /// </summary>
    /// <param name="httpClientFactory">The HTTP client factory.</param>
    /// <param name="logger">The logger.</param>
    /// <param name="checkingDeliveryStatusSettings">The checking delivery status settings.</param>
    public LeopardsDeliveryCheker(IHttpClientFactory httpClientFactory,
        Nop.Services.Logging.ILogger logger,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
    {
    }
    #endregion

    #region Utilities
    /// <summary>
    /// Parses the Leopards status date from the token.
    /// </summary>
    /// <param name="token">The status token.</param>
    /// <returns>The parsed status date.</returns>
    private static DateTime? ParseStatusDate(JToken token)
    {
        // Joins the row's date and time with a space and parses it on a 12-hour clock with AM/PM.
        // The day and month may have one digit, but the hour needs two. A null token or a missing
        // field leaves a string that cannot match, so the result is null.
        return DateTime.TryParseExact($"{token?["date"]} {token?["time"]}".Trim(),
            "d-M-yyyy hh:mm:ss tt", CultureInfo.InvariantCulture, DateTimeStyles.None, out var statusDate) ? statusDate : null;
    }

    /// <summary>
    /// Applies the latest Leopards status to the delivery information.
    /// </summary>
    /// <param name="deliveryInformation">The delivery information.</param>
    /// <param name="status">The latest summary status.</param>
    /// <param name="traceHistory">The Leopards history rows.</param>
    private static void ApplyTrace(DeliveryInformation deliveryInformation, string status, JArray traceHistory)
    {
        // The summary status is always copied, even when there are no history rows to add details
        // from.
        deliveryInformation.Status = JoinStatusParts(status);

        // Only the first array element is read and taken as the latest activity.
        var latestTrace = traceHistory?.FirstOrDefault();
        // A null array, an empty array or a first element that is not an object returns here,
        // leaving StatusDetails and StatusDate unset.
        if (latestTrace?.Type != JTokenType.Object)
            return;

        deliveryInformation.StatusDetails = JoinStatusParts((string)latestTrace["Activity_type"], (string)latestTrace["Reason"]);
        deliveryInformation.StatusDate = ParseStatusDate(latestTrace);
    }
    #endregion

    /// <summary>
    /// Gets whether or not the tracking number is a Leopards number.
    /// </summary>
    /// <param name="trackingNumber">The tracking number to check.</param>
    /// <returns>Whether or not the value is the valid value for the system.</returns>
    public virtual bool IsMatch(string trackingNumber)
    {
        // The prefix check ignores case, so "lcs..." matches as well as "LCS..."; null or blank
        // input never matches.
        return 
            !string.IsNullOrWhiteSpace(trackingNumber) 
            && trackingNumber.ToUpperInvariant().StartsWith("LCS");
    }


    /// <summary>
    /// Checks the tracking number.
    /// </summary>
    /// <param name="trackingNumber">The tracking number to check</param>
    /// <param name="checkingDeliveryStatusSettings">The activity plugin settings if any.</param>
    /// <returns>The delivery status information.</returns>
    public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        // Only missing settings throw; every later guard that fails returns null quietly.
        if (checkingDeliveryStatusSettings == null)
            throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

        if (string.IsNullOrWhiteSpace(trackingNumber))
            return null;

        if (!checkingDeliveryStatusSettings.Enabled)
            return null;

        if (!checkingDeliveryStatusSettings.Leopards_Enabled)
            return null;

        // Both credentials are required: the key is sent as app_id and the password as api_key.
        if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Leopards_Api_Key)
            || string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Leopards_Api_Password))
            return null;

        var requestUrl = BuildUri(LeopardsTrackingUrl, new NameValueCollection
        {
            { "app_id", checkingDeliveryStatusSettings.Leopards_Api_Key },
            { "api_key", checkingDeliveryStatusSettings.Leopards_Api_Password },
            { "track_numbers", trackingNumber }
        });

        // The request is logged only when showDebugInfo is true.
        if (showDebugInfo)
            await LogMessageAsync(string.Format("Leopards Tracking API request prepared. TrackingNumber:[{0}]", trackingNumber));

        try
        {
            var httpClient = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);
            // The Accept list is cleared before JSON is added, so this client's defaults carry
            // that single Accept value.
            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var content = "";
            var response = await httpClient.GetAsync(requestUrl);
            // A non-success HTTP status throws here, and the catch below turns it into a null
            // result.
            response.EnsureSuccessStatusCode();
            content = await response.Content.ReadAsStringAsync();

            if (showDebugInfo)
                await LogMessageAsync(string.Format("Leopards Tracking Response content. TrackingNumber:[{0}]; Content:[{1}]", trackingNumber, content));

            // A body that is not valid JSON, or one without the keys read below, throws and also
            // ends in null.
            var responseJson = JObject.Parse(content);
            // Leopards returns either error/success in the same envelope, so branch on STATUS.
            if (string.IsNullOrWhiteSpace(responseJson["STATUS"].Value<string>()))
                return null;

            // Only the value "2" counts as success; any other non-blank STATUS logs the error
            // field when debugging and returns null.
            if (responseJson["STATUS"].Value<string>() != "2")
            {
                var error = responseJson["error"].Value<string>();
                if (showDebugInfo)
                    await LogMessageAsync(string.Format("Leopards Tracking API request failed. TrackingNumber:[{0}]; Error:[{1}]", trackingNumber, error));

                return null;
            }

            // This message is written whether or not showDebugInfo is set.
            await LogMessageAsync(string.Format("Leopards Tracking request prepared. TrackingNumber:[{0}]", trackingNumber));

            // A successful row may still be delivered or still in progress.
            var status = responseJson["packet_list"][0]["status"].Value<string>();

            // The exact delivered phrase is compared without regard to case; any other text goes
            // to the in-progress branch below.
            if (status.Equals("Consignment Delivered", StringComparison.InvariantCultureIgnoreCase))
            {
                // If Tracking_Detail is not an array this is null, so both rows and both parsed
                // dates become null. The first row's date goes to DeliveryDate and the last row's
                // date goes to CreateDate.
                var traceHistory = responseJson["packet_list"][0]["Tracking_Detail"] as JArray;
                var firstStatusTrace = traceHistory?.First;
                DateTime? guaranteedDeliveryDate = ParseStatusDate(firstStatusTrace);
                var lastStatusTrace = traceHistory?.Last;
                DateTime? deliveryDate = ParseStatusDate(lastStatusTrace);

                var deliveryInformation = new DeliveryInformation
                {
                    PostSystem = "Leopards",
                    TrackingNumber = trackingNumber,
                    Delivered = true,
                    CreateDate = deliveryDate,
                    DeliveryDate = guaranteedDeliveryDate,
                    GuaranteedDeliveryDate = default(DateTime?),
                    StatusSummary = string.Format("THE CONSIGNMENT HAS BEEN DELIVERED. CREATE DATE IS {0}.", guaranteedDeliveryDate),
                };

                // Runs after the object is built, so it sets Status, StatusDetails and StatusDate
                // from the first history row.
                ApplyTrace(deliveryInformation, status, traceHistory);

                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(deliveryInformation);

                return deliveryInformation;
            }

            // A blank status is neither delivered nor in progress and falls through to the final
            // null.
            if (!string.IsNullOrWhiteSpace(status))
            {
                var deliveryInformation = new DeliveryInformation
                {
                    PostSystem = "Leopards",
                    TrackingNumber = trackingNumber,
                    Delivered = false,
                    GuaranteedDeliveryDate = default(DateTime?),
                    StatusSummary = status,
                };

                ApplyTrace(
                    deliveryInformation,
                    status,
                    responseJson["packet_list"][0]["Tracking_Detail"] as JArray);

                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(deliveryInformation);

                return deliveryInformation;
            }
        }
        catch (Exception ex)
        {
            // The exception is not thrown again; it is only logged, and only when showDebugInfo is
            // true.
            if (showDebugInfo)
                await LogMessageAsync(string.Format("Leopards Tracking API request error. TrackingNumber:[{0}]; Error:[{1}]", trackingNumber, ex.Message));
        }

        // Reached after a blank packet status or any caught exception.
        return null;
    }

}

/*
 * Asks a courier's JSON tracking web service whether a parcel has been delivered and turns a
 * delivered answer into a DeliveryInformation. IsMatch picks numbers by prefix.
 * CheckingDeliveryStatusAsync checks the shared settings, builds a query URL holding the API key,
 * password and tracking number, then fetches and parses the reply. It reads both dates from the
 * first packet's tracking history. Refusals, failures and undelivered answers all end as null
 * rather than an exception, and most logging happens only when the base class's showDebugInfo flag
 * is set.
 */
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json.Linq;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class LeopardsDeliveryCheker : AbstractDeliveryCheker, ILeopardsDeliveryCheker
    {
        #region Fields

        private const string ENDPOINT = "https://www.leopardscod.com/webservice/trackBookedPacket/format/json/";

        #endregion

        #region Ctor

        public LeopardsDeliveryCheker(IHttpClientFactory httpClientFactory, ILogger logger,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) :
            base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Upper-cases before the prefix test, so "lie123" and "LIE123" both match; null, empty or
        /// blank input never matches.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return false;

            return trackingNumber.ToUpperInvariant().StartsWith("LIE");
        }

        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // Only missing settings throw; the guards below return null without contacting the
            // service for a blank number, the plugin or this courier switched off, or a blank key
            // or password.
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return null;

            if (!checkingDeliveryStatusSettings.Enabled)
                return null;

            if (!checkingDeliveryStatusSettings.Leopards_Enabled)
                return null;

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Leopards_Api_Key)
                || string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Leopards_Api_Password))
                return null;

            //prepare request URL
            var url = BuildUri(ENDPOINT, new NameValueCollection
            {
                {"api_key", checkingDeliveryStatusSettings.Leopards_Api_Key},
                {"api_password", checkingDeliveryStatusSettings.Leopards_Api_Password},
                {"packet_no", trackingNumber}
            });

            // Key and password travel in the query string, so both are replaced by "***" before
            // the URL is logged, the password first and then the key.
            if (showDebugInfo)
            {
                var safeUrl = url.ToString()
                    .Replace(checkingDeliveryStatusSettings.Leopards_Api_Password, "***")
                    .Replace(checkingDeliveryStatusSettings.Leopards_Api_Key, "***");
                await LogMessageAsync($"Checking delivery status ({trackingNumber}) for leopards, request '{safeUrl}'");
            }

            try
            {
                // A non-success HTTP status makes GetResponseAsync throw, which ends in the catch
                // below and yields null.
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.ContentType = "application/json; charset=utf-8";

                var json = "";

                using (var response = await request.GetResponseAsync())
                {
                    using (var stream = response.GetResponseStream())
                    {
                        if (stream == null)
                        {
                            //rest response is null
                            if (showDebugInfo)
                                await LogMessageAsync($"Checking delivery status ({trackingNumber}) for leopards, rest response is null");

                            return null;
                        }

                        using (var textReader = new System.IO.StreamReader(stream))
                        {
                            json = await textReader.ReadToEndAsync();
                        }
                    }
                }

                if (showDebugInfo)
                    await LogMessageAsync($"Checking delivery status ({trackingNumber}) for leopards, response {json}");

                // A reply counts only when status is the string "1"; a blank status returns null
                // silently, and any other value logs the service's error text in debug mode and
                // returns null.
                var response1 = JObject.Parse(json);
                if (string.IsNullOrWhiteSpace(response1["status"].Value<string>()))
                    return null;
                if (response1["status"].Value<string>() != "1")
                {
                    var message = response1["error"].Value<string>();

                    if (showDebugInfo)
                        await LogMessageAsync($"Checking delivery status ({trackingNumber}) for leopards, rest response message: {message}");

                    //error
                    return null;
                }

                // Unlike the other messages, this one is logged whatever the debug setting, for
                // every reply with status "1".
                await LogMessageAsync($"Checking delivery status ({trackingNumber}) for leopards, trackingHistory is not null");

                // Only the first packet_list entry is examined, and only the status "Delivered" in
                // any letter case builds a result; any other status falls through to the final
                // null.
                if (response1["packet_list"][0]["booked_packet_status"].Value<string>()
                    .Equals("Delivered", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The first tracking entry is read as the delivery event and the last as the
                    // booking, which assumes the history is listed newest first.
                    var history = (JArray)response1["packet_list"][0]["Tracking_Detail"];

                    DateTime? deliveryDate = null;
                    // Date and time are joined with a space and parsed with the exact pattern
                    // under the current culture (null provider); if either part is blank or
                    // parsing fails, the date stays null.
                    if (!string.IsNullOrWhiteSpace(history.First["Activity_Date"].Value<string>())
                        && !string.IsNullOrWhiteSpace(history.First["Activity_Time"].Value<string>()))
                    {
                        var deliveryDateStr =
                            history.First["Activity_Date"].Value<string>() + " " +
                            history.First["Activity_Time"].Value<string>();

                        //25-Jul-2016 13:45
                        var success = DateTime.TryParseExact(deliveryDateStr, "dd-MMM-yyyy HH:mm",
                            null, DateTimeStyles.None,
                            out var tmp);
                        if (success)
                            deliveryDate = tmp;
                    }

                    DateTime? createDate = null;
                    // Same parse for the last entry, giving the creation date; a one-entry history
                    // yields both dates from that single entry.
                    if (!string.IsNullOrWhiteSpace(history.Last["Activity_Date"].Value<string>())
                        && !string.IsNullOrWhiteSpace(history.Last["Activity_Time"].Value<string>()))
                    {
                        var createDateStr =
                            history.Last["Activity_Date"].Value<string>() + " " +
                            history.Last["Activity_Time"].Value<string>();

                        //25-Jul-2016 13:45
                        var success = DateTime.TryParseExact(createDateStr, "dd-MMM-yyyy HH:mm",
                            null,
                            DateTimeStyles.None,
                            out var tmp);
                        if (success)
                            createDate = tmp;
                    }

                    //yes, it's delivered
                    var result = new DeliveryInformation
                    {
                        PostSystem = "Leopards",
                        TrackingNumber = trackingNumber,
                        Delivered = true,
                        CreateDate = createDate,
                        DeliveryDate = deliveryDate,
                        GuaranteedDeliveryDate = null,
                        StatusSummary = $"Delivered at {deliveryDate}"
                    };

                    // With a null delivery date the summary reads "Delivered at " with nothing
                    // after it; the full result is logged only in debug mode.
                    if (showDebugInfo)
                        await WriteDeliveryInformationAsync(result);

                    return result;
                }
            }
            catch (Exception ex)
            {
                //log no available connection to the internet
                if (showDebugInfo)
                    await LogMessageAsync($"Checking delivery status ({trackingNumber}) for leopards, exception '{ex.Message}'");
                //we do not throw exception
            }

            // Reached for an undelivered parcel and after any caught exception.
            return null;
        }

        #endregion
    }
}

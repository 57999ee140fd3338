/*
 * Asks the Australia Post tracking service for the status of one tracking number and turns the
 * JSON reply into a DeliveryInformation, or returns null. CheckingDeliveryStatusAsync checks the
 * settings, builds the request URI with the base class's BuildUri, sends the GET with the account
 * number as a header, and then reads the first tracking result. A "Delivered" status yields a
 * delivered record with dates taken from the first and last events. Any other status yields a
 * not-delivered record. ApplyStatusDetails then fills the status text, details and date on either
 * record from the first item of the result's first event.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Nop.Services.Logging;
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Nop.Core.Http;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class AustraliaPostDeliveryCheker : AbstractDeliveryCheker, IAustraliaPostDeliveryCheker
    {
        public AustraliaPostDeliveryCheker(IHttpClientFactory httpClientFactory, ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
            : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        #region Utilities
        /// <summary>
        /// Status is set before the try block, so it is kept even when reading the event details
        /// throws; that exception is swallowed. When t has no events or items, only Status is
        /// filled.
        /// </summary>
        private static void ApplyStatusDetails(DeliveryInformation deliveryInformation, string status, JToken t)
        {
            deliveryInformation.Status = JoinStatusParts(status);

            try
            {
                // Each step uses ?. so a missing events array, an empty array or a missing items
                // array gives null here instead of throwing.
                var item = t?["events"]?.FirstOrDefault()?["items"]?.FirstOrDefault();
                if (item == null)
                {
                    return;
                }

                deliveryInformation.StatusDetails = JoinStatusParts(
                    item["description"]?.ToString(),
                    item["additionalInformation"]?.ToString()
                );

                var dt = item["date"];
                // The caller parses with DateParseHandling.None, so dates reach this point as
                // strings and the TryParse branch below handles them; the JTokenType.Date branch
                // covers a token that is already a date.
                if (dt != null && dt.Type == JTokenType.Date)
                {
                    deliveryInformation.StatusDate = dt.Value<DateTime>();
                }
                else if (DateTimeOffset.TryParse(dt?.ToString(), System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var parsedDate))
                {
                    // Only the clock time is kept and the offset is dropped: a date text ending in
                    // +10:00 gives the local time as written, not a UTC-adjusted time.
                    deliveryInformation.StatusDate = parsedDate.DateTime;
                }
            }
            catch 
            {

            }
        }

        private string GetTestResponseContent(string trackingNumber)
        {
            return "test_response_placeholder";
        }
        #endregion

        #region Methods

        /// <summary>
        /// Every non-blank tracking number is accepted, whatever its format.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns null for a blank number, for disabled settings, for a missing account number,
        /// for a blank status and for any failure inside the try block. Only a null settings object
        /// throws.
        /// </summary>
        public virtual async Task<DeliveryInformation?> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            if (checkingDeliveryStatusSettings == null)
            {
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));
            }

            if (string.IsNullOrWhiteSpace(trackingNumber))
            {
                return null;
            }

            if (!checkingDeliveryStatusSettings.Enabled)
            {
                return null;
            }

            if (!checkingDeliveryStatusSettings.AustraliaPost_Enabled)
            {
                return null;
            }

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.AustraliaPost_Accountnumber))
            {
                return null;
            }

            string requestUri = "https://digitalapi.auspost.com.au/shipping/v1/track";

            var queries = new NameValueCollection
            {
                { "tracking_ids", trackingNumber }
            };

            Uri uri = BuildUri(requestUri, queries);

            // showDebugInfo, from the base class, turns on logging of the URI, the raw response,
            // the result and any error.
            if (showDebugInfo)
            {
                await LogMessageAsync($"store.example_debug_CheckingDeliveryStatus_promptInformation|auspost_uri|{trackingNumber}|{uri.ToString()}");
            }

            try
            {

                // IHttpClientFactory returns a new HttpClient on each call, so the headers added
                // below belong to this request only and do not pile up across calls.
                HttpClient client = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);

                // The account number from the settings is sent as the service's AUTH-KEY header.
                client.DefaultRequestHeaders.Add("AUTH-KEY", checkingDeliveryStatusSettings.AustraliaPost_Accountnumber);

                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                string responseContent = "";
                if (trackingNumber.StartsWith("zam7", StringComparison.InvariantCultureIgnoreCase)) // for test
                {
                    responseContent = GetTestResponseContent(trackingNumber);
                }
                else
                {
                    HttpResponseMessage response = await client.GetAsync(uri);

                    // A non-success status code throws here, and the catch block turns it into a
                    // null result.
                    response.EnsureSuccessStatusCode();
                    responseContent = await response.Content.ReadAsStringAsync();
                }

                if (showDebugInfo)
                {
                    await LogMessageAsync($"store.example_debug_CheckingDeliveryStatus_promptInformation|australiaPost_checker_responseContext | {trackingNumber} | {responseContent}");
                }

                //dates are read as the text the service sent (JObject.Parse would turn them into dates, whose text the formats below never match)
                JObject jsonObject = JsonConvert.DeserializeObject<JObject>(responseContent, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
                var track = jsonObject["tracking_results"][0];//seems tracking_results is always a array

                // Value<string>() on a missing status throws and leads to null. A blank status
                // skips both branches, so the method falls through to return null.
                if (!string.IsNullOrWhiteSpace(track["status"].Value<string>()))
                {
                    string status = track["status"].Value<string>().Trim();

                    // The status is trimmed and compared without regard to case, so " delivered "
                    // counts as delivered.
                    if (status.Equals("Delivered", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DateTime? deliveryDate = null;
                        // The first event of the first trackable item is read as the delivery
                        // event. A missing item or event throws, and the call then returns null.
                        if (!string.IsNullOrWhiteSpace(track["trackable_items"][0]["events"][0]["date"].Value<string>()))
                        {
                            string strDeliveryDate = track["trackable_items"][0]["events"][0]["date"].Value<string>();
                            // Only these two exact patterns parse, using the current culture. Text
                            // with fractional seconds or an offset, such as "...T14:05:00+10:00",
                            // fails and leaves deliveryDate null.
                            if (DateTime.TryParseExact(strDeliveryDate, new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" }, null, System.Globalization.DateTimeStyles.None, out DateTime d))
                            {
                                deliveryDate = d;
                            }
                        }
                        DateTime? createDate = null;
                        // The last event in the list is taken as the creation event. With a single
                        // event, it is the same event as the delivery event.
                        if (!string.IsNullOrWhiteSpace(track["trackable_items"][0]["events"].Last["date"].Value<string>()))
                        {
                            string strCreateDate = track["trackable_items"][0]["events"].Last["date"].Value<string>();
                            if (DateTime.TryParseExact(strCreateDate, new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" }, null, System.Globalization.DateTimeStyles.None, out DateTime d))
                            {
                                createDate = d;
                            }
                        }

                        var deliveryInformation = new DeliveryInformation
                        {
                            PostSystem = "AustraliaPost",
                            TrackingNumber = trackingNumber,
                            Delivered = true,
                            CreateDate = createDate,
                            DeliveryDate = deliveryDate,
                            GuaranteedDeliveryDate = null,
                            StatusSummary = string.Format("Delivered on {0}", deliveryDate),
                        };

                        // ApplyStatusDetails reads the events array on the tracking result itself,
                        // not the trackable_items events used for the dates above.
                        ApplyStatusDetails(deliveryInformation, status, track);

                        if (showDebugInfo)
                        {
                            await WriteDeliveryInformationAsync(deliveryInformation);
                        }

                        return deliveryInformation;
                    }
                    else
                    {
                        // No CreateDate or DeliveryDate is set here; StatusDate may still be
                        // filled by ApplyStatusDetails.
                        var notDelivered = new DeliveryInformation
                        {
                            PostSystem = "AustraliaPost",
                            TrackingNumber = trackingNumber,
                            Delivered = false,
                            GuaranteedDeliveryDate=null,
                            StatusSummary = status
                        };

                        ApplyStatusDetails(notDelivered, status, track);

                        if (showDebugInfo)
                        {
                            await WriteDeliveryInformationAsync(notDelivered);
                        }

                        return notDelivered;
                    }
                    
                }

            }
            catch (Exception exc)
            {
                // The error is logged only in debug mode. The caller gets null either way and
                // cannot tell a failure from a disabled check.
                if (showDebugInfo)
                {
                    await LogMessageAsync($"store.example_debug_CheckingDeliveryStatus_promptInformation|auspost_error | {trackingNumber} | {exc.Message}");
                }

            }

            return null;
        }
        #endregion
    }
}

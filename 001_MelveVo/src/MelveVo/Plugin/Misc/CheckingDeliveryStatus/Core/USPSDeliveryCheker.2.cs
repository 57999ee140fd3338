/*
 * Looks up a USPS tracking number through the TrackV2 API and turns the XML reply into a
 * DeliveryInformation. IsMatch decides from length and prefix or suffix whether a number has a
 * USPS shape. CheckingDeliveryStatusAsync then checks the settings, builds a TrackRequest XML with
 * the configured user id, sends it as a GET query and reads the response. Disabled settings, an
 * error element, a mismatched number, a missing status and any thrown exception all end in null.
 * The showDebugInfo flag decides whether each step is logged.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Xml.Linq;
using Nop.Core;
using Nop.Services.Logging;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using System.Globalization;
using System.Linq;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    /// <summary>
    /// Represents USPS identifier checker
    /// </summary>
    public class USPSDeliveryCheker : AbstractDeliveryCheker, IUSPSDeliveryCheker
    {
        #region Constants
        /// <summary>
        /// USPS API base address
        /// </summary>
        private const string USPS_API_URL = "http://production.shippingapis.com/ShippingAPI.dll";
        #endregion

        /// <summary>
        /// Passes its dependencies to the base class and adds no state of its own.
        /// </summary>
        public USPSDeliveryCheker(IHttpClientFactory httpClientFactory,
            ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) :
            base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        /// <summary>
        /// Determines whether this instance is match the specified tracking number
        /// </summary>
        /// <param name="trackingNumber">The tracking number</param>
        public virtual bool IsMatch(string trackingNumber)
        {
            // Only two shapes match: 22 or 26 characters starting with "92", or 13 characters
            // ending in "US" in any case. So "ab123456789us" matches, while a 20-character number
            // never does.
            if (String.IsNullOrWhiteSpace(trackingNumber))
                return false;
            if (trackingNumber.Length == 22 || trackingNumber.Length == 26)
            {
                if (trackingNumber.ToUpperInvariant().StartsWith("92"))
                    return true;
            }
            if (trackingNumber.Length == 13 && trackingNumber.ToUpperInvariant().EndsWith("US"))
                return true;
            return false;
        }

        /// <summary>
        /// Checking the delivery status by identifier
        /// </summary>
        /// <param name="trackingNumber">The tracking number</param>
        /// <returns>DeliveryInformation</returns>
        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // Missing settings throw. A blank tracking number, or disabled or incomplete USPS
            // settings, return null without sending any request.
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));
            if (String.IsNullOrWhiteSpace(trackingNumber))
                return null;

            #region Settings
            if (!checkingDeliveryStatusSettings.Enabled)
                return null;
            if (!checkingDeliveryStatusSettings.USPS_Enabled)
                return null;
            if (String.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.USPS_UserId))
                return null;
            #endregion

            #region Checking the delivery status
            // Spaces anywhere are removed, so "9400 1111" becomes "94001111", and Trim then strips
            // other leading or trailing whitespace. The response ID is later compared against this
            // cleaned number.
            trackingNumber = trackingNumber.Replace(" ", "").Trim();
            // The user id and tracking number are inserted into the XML as they are. The XML then
            // travels as the XML query parameter alongside API=TrackV2.
            string xmlRequest = String.Format("<TrackRequest USERID=\"{0}\"><TrackID ID=\"{1}\"></TrackID></TrackRequest>",
                checkingDeliveryStatusSettings.USPS_UserId, trackingNumber);

            Uri requestUri = BuildUri(USPS_API_URL, new NameValueCollection()
            {
                { "API", "TrackV2" },
                { "XML", xmlRequest }
            });
            if (showDebugInfo)
                await LogMessageAsync(String.Format("Track & Trace number {0}, URL: {1}", trackingNumber, USPS_API_URL));

            try
            {
                WebRequest webRequest = WebRequest.Create(requestUri);
                HttpWebRequest httpRequest = (HttpWebRequest)webRequest;
                // The two using blocks dispose the response and its stream on every exit,
                // including the early null returns below.
                using (WebResponse webResponse = await httpRequest.GetResponseAsync())
                {
                    using (Stream stream = webResponse.GetResponseStream())
                    {
                        if (stream == null)
                        {
                            if (showDebugInfo)
                                await LogMessageAsync(String.Format("Track & Trace number {0}: Response stream is null", trackingNumber));
                            return null;
                        }

                        var result = await LoadXDocumentFromStreamAsync(stream);

                        if (showDebugInfo)
                            await LogMessageAsync(String.Format("Track & Trace number {0}: Response stream is {1}", trackingNumber, result.ToString()));

                        // A non-blank Description under an Error element is treated as failure, so
                        // nothing further is read.
                        string error = result.Element("Error")?.Element("Description")?.Value;
                        if (!String.IsNullOrWhiteSpace(error))
                        {
                            if (showDebugInfo)
                                await LogMessageAsync(String.Format("Track & Trace number {0}: error is {1}", trackingNumber, error));
                            return null;
                        }

                        // The chained Element calls throw NullReferenceException if TrackResponse,
                        // TrackInfo or the ID attribute is absent, and the catch below turns that
                        // into a null result.
                        string xTrackingNumber = result
                            .Element("TrackResponse")
                            .Element("TrackInfo")
                            .Attribute("ID")
                            .Value;

                        // The echoed ID must equal the cleaned number, ignoring case, so a reply
                        // about a different number is discarded.
                        if (!trackingNumber.Equals(xTrackingNumber, StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (showDebugInfo)
                                await LogMessageAsync(String.Format("Track & Trace number {0}: tracking xTrackingNumber {1} mismatch ", trackingNumber, xTrackingNumber));
                            return null;
                        }

                        //Status
                        string statusCategory = (string)result
                            .Element("TrackResponse")
                            .Element("TrackInfo")
                            .Element("StatusCategory") ?? "";
                        if (showDebugInfo)
                            await LogMessageAsync(String.Format("StatusCategory {0}", statusCategory));

                        // A missing or empty StatusCategory element ends the lookup with null.
                        if (String.IsNullOrWhiteSpace(statusCategory))
                            return null;

                        //Checking
                        DeliveryInformation deliveryInformation = new DeliveryInformation()
                        {
                            PostSystem = "USPS",
                            TrackingNumber = trackingNumber,
                            Delivered = false,
                            GuaranteedDeliveryDate = null,
                            StatusSummary = statusCategory
                        };

                        // Only the categories "Delivered" and "Arrived at Post Office", in any
                        // case, count as delivered. Any other category returns with Delivered
                        // false, StatusSummary set to the category and both dates left unassigned.
                        if (statusCategory.Equals("Delivered", StringComparison.InvariantCultureIgnoreCase)
                            || statusCategory.Equals("Arrived at Post Office", StringComparison.InvariantCultureIgnoreCase))
                        {
                            deliveryInformation.Delivered = true;
                            // For delivered items, the summary is replaced by the StatusSummary
                            // element's text. That element must exist, or the catch produces null.
                            deliveryInformation.StatusSummary = result
                                .Element("TrackResponse")
                                .Element("TrackInfo")
                                .Element("StatusSummary")
                                .Value;

                            // Element("TrackDetail") takes the first TrackDetail, which supplies
                            // the delivery date. Its time and date are joined as "EventTime
                            // EventDate" to fit the pattern "h:mm tt d-MMM-yy".
                            string yearValue = result
                                .Element("TrackResponse")
                                .Element("TrackInfo")
                                .Element("TrackDetail")
                                .Element("EventDate")
                                .Value;
                            string dateValue = result
                                .Element("TrackResponse")
                                .Element("TrackInfo")
                                .Element("TrackDetail")
                                .Element("EventTime")
                                .Value
                                + " " + yearValue;
                            DateTime? deliveredDate = null;
                            DateTime newDate;
                            string[] dateStringFormats = { "h:mm tt d-MMM-yy" };
                            // A null format provider makes parsing use the current culture's month
                            // names and AM/PM markers. A value that does not fit the pattern
                            // leaves deliveredDate null instead of throwing.
                            if (DateTime.TryParseExact(dateValue, dateStringFormats, null, DateTimeStyles.None, out newDate))
                                deliveredDate = newDate;
                            DateTime? createDate = null;
                            // Descendants("TrackDetail").Last() picks the last TrackDetail
                            // anywhere under TrackInfo, and its date becomes CreateDate through
                            // the same parsing.
                            yearValue = result
                                    .Element("TrackResponse")
                                    .Element("TrackInfo")
                                    .Descendants("TrackDetail").Last()
                                    .Element("EventDate")
                                    .Value;
                            dateValue = result
                                .Element("TrackResponse")
                                .Element("TrackInfo")
                                .Descendants("TrackDetail").Last()
                                .Element("EventTime")
                                .Value
                                + " " + yearValue;
                            if (DateTime.TryParseExact(dateValue, dateStringFormats, null, DateTimeStyles.None, out newDate))
                                createDate = newDate;

                            deliveryInformation.CreateDate = createDate;
                            deliveryInformation.DeliveryDate = deliveredDate;
                        }
                        // The filled result is logged only in debug mode, and it is returned
                        // whether or not the dates parsed.
                        if (showDebugInfo)
                            await WriteDeliveryInformationAsync(deliveryInformation);
                        return deliveryInformation;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, from the network or from a missing element, is logged in debug
                // mode and swallowed, so the method falls through to return null.
                if (showDebugInfo)
                    await LogMessageAsync(String.Format("Track & Trace number {0}: {1}",
                        trackingNumber, ex.Message));
            }
            return null;
            #endregion
        }
    }
}

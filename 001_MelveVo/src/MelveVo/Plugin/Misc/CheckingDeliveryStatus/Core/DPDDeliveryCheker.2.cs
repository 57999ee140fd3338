/*
 * Checks whether a parcel has been delivered by asking DPD's tracking service. IsMatch screens a
 * tracking number by its length and digits. CheckingDeliveryStatusAsync posts an XML tracking
 * request and reads the XML reply. The configured DPD endpoint picks the address, the request
 * body, the authentication (credentials inside the XML, or a Basic Authorization header) and the
 * parsing branch, so its two switches must stay in step. A DeliveryInformation is returned only
 * for a parcel found delivered; every other outcome, errors included, gives null. The HTTP
 * helpers, logging and the showDebugInfo flag are inherited.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class DPDDeliveryCheker : AbstractDeliveryCheker, IDPDDeliveryCheker
    {
        /// <summary>
        /// The United_Kingdom setting posts here, Ireland posts to the next constant, and Belgium
        /// posts to the last one.
        /// </summary>
        private const string DPD_UK_API_ENDPOINT_URL = "https://apps.geopostuk.com/trackingcore/dpd/parcels";
        private const string DPD_IE_API_ENDPOINT_URL = "https://apps.geopostuk.com/trackingcore/ie/parcels";
        /// <summary>
        /// Belgium uses this address with the same credential-bearing request body as the United
        /// Kingdom.
        /// </summary>
        private const string DPD_API_ENDPOINT_URL = "https://papi.dpd.ie/common/api/track";

        public DPDDeliveryCheker(IHttpClientFactory httpClientFactory,
            ILogger logger,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) :
            base(
                httpClientFactory,
                logger,
                checkingDeliveryStatusSettings)
        {
        }


        /// <summary>
        /// Uses the injected settings, not a settings argument, to decide the Ireland case, so a
        /// number can match differently once the configured endpoint changes.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return false;

            int lenght = trackingNumber.Length;
            // With the Ireland endpoint, any nine-character number matches without a digit check,
            // so "ABC123XYZ" returns true.
            if (lenght == 9 && _checkingDeliveryStatusSettings.DPD_Endpoint == DPDEndpoint.Ireland) return true;

            // Lengths 11 and 13, and anything over 15, also fall through the switch to false.
            if (lenght < 10)
                return false;

            switch (lenght)
            {
                // Example: "001234567890" has 12 characters, all digits, so it matches;
                // "00123456789A" has 12 characters but fails the digit test.
                case 10:
                case 12:
                case 14:
                case 15:
                    //numer 14-cyfrowy, 12-cyfrowy lub 10-cyfrowy
                    //12-cyfrowy numer wygenerowany jest automatycznie w systemie „Geo-Apps” =//
                    //mogą występować w nim także początkowe zera (np. „001234567890”)
                    //Mogą występować następujące numery:
                    //-10-cyfrowe
                    //-12-cyfrowe
                    //-14-cyfrowe
                    //-15-cyfrowe (w tym przypadku pomijany jest ostatni znak)
                    string trackingNumberValue = trackingNumber;
                    // Only the first 14 characters are tested, so "12345678901234X" matches.
                    if (lenght == 15)
                        trackingNumberValue = trackingNumber.Substring(0, 14);

                    if (trackingNumberValue.All(Char.IsDigit))
                        return true;
                    break;
            }

            return false;
        }


        /// <summary>
        /// The settings argument, not the injected field, drives this call; the method returns null
        /// early when DPD checking is disabled or credentials are missing, so callers must treat
        /// null as "not confirmed delivered", not as an error.
        /// </summary>
        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (string.IsNullOrWhiteSpace(trackingNumber)) return null;
            if (!checkingDeliveryStatusSettings.Enabled) return null;
            if (!checkingDeliveryStatusSettings.DPD_Enabled) return null;

            string endpointURL = "";
            string requestXML = "";

            switch (checkingDeliveryStatusSettings.DPD_Endpoint)
            {
                case DPDEndpoint.United_Kingdom:
                case DPDEndpoint.Belgium:
                    // The United Kingdom and Belgium need both a user name and a password because
                    // both are written into the request body.
                    if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DPD_UserName) ||
                        string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DPD_Password)) return null;

                    if (checkingDeliveryStatusSettings.DPD_Endpoint == DPDEndpoint.United_Kingdom)
                        endpointURL = DPD_UK_API_ENDPOINT_URL;
                    else
                        endpointURL = DPD_API_ENDPOINT_URL;

                    // The user name is sent upper-cased, while the password is sent exactly as
                    // stored.
                    var DPD_UserName = (checkingDeliveryStatusSettings.DPD_UserName ?? "").ToUpper();

                    // Values are concatenated into the XML without escaping, and the country code
                    // is GB for both the United Kingdom and Belgium.
                    requestXML = "<RequestParcelTrackingStatusByConsignmentNumber xmlns=\"http://dpd.com/common/service/types/ParcelLifeCycleService/2.0\">" +
                        "<authentication><userName>" + DPD_UserName + "</userName><password>" + checkingDeliveryStatusSettings.DPD_Password + "</password></authentication>" +
                        "<parcelTrackingStatusQuery>" +
                        "<countryCode>GB</countryCode>" +
                        "<languageCode>en</languageCode>" +
                        "<consignmentNumber>" + trackingNumber + "</consignmentNumber>" +
                        "</parcelTrackingStatusQuery>" +
                        "</RequestParcelTrackingStatusByConsignmentNumber>";

                    break;

                case DPDEndpoint.Ireland:
                    // Ireland authenticates with the token in a header instead, so the user name
                    // and password are not needed here.
                    if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DPD_BasicToken)) return null;

                    endpointURL = DPD_IE_API_ENDPOINT_URL;
                    requestXML = "<RequestParcelTrackingStatusByConsignmentNumber xmlns=\"http://dpd.com/common/service/types/ParcelLifeCycleService/2.0\">" +
                        "<parcelTrackingStatusQuery>" +
                        "<countryCode>IE</countryCode><languageCode>en_EN</languageCode>" +
                        "<consignmentNumber>" + trackingNumber + "</consignmentNumber>" +
                        "</parcelTrackingStatusQuery>" +
                        "</RequestParcelTrackingStatusByConsignmentNumber>";
                    break;
            }


            Uri uri = BuildUri(endpointURL, new NameValueCollection());
            //send a plain text version to POST.
            if (showDebugInfo)
            {
                // The password is masked only when it is non-empty, because String.Replace throws
                // ArgumentException on an empty search value.
                await LogMessageAsync(string.Format(
                    "Sending to DPD.\ntrackingNumber: {0}\nendPointURL: {1}\nSOAP envelope: {2}", trackingNumber,
                    uri.ToString(),
                    string.IsNullOrEmpty(checkingDeliveryStatusSettings.DPD_Password)
                        ? requestXML
                        : requestXML.Replace(checkingDeliveryStatusSettings.DPD_Password, "******")));
            }

            try
            {
                //this request will thrown an exception on non 200-status codes
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
                webRequest.ContentType = "application/xml";
                webRequest.Accept = "application/xml";
                webRequest.Method = "POST";

                if (checkingDeliveryStatusSettings.DPD_Endpoint == DPDEndpoint.Ireland)
                {
                    // The token is appended as-is after "Basic ", so it must already be in the
                    // header's encoded form.
                    webRequest.Headers.Add("Authorization", "Basic " + checkingDeliveryStatusSettings.DPD_BasicToken);
                }

                // ContentLength is set from the encoded byte count, not the string length, so
                // characters that take more than one byte are still counted correctly.
                byte[] postData = System.Text.Encoding.Default.GetBytes(requestXML);
                webRequest.ContentLength = postData.Length;
                using (Stream stream = await webRequest.GetRequestStreamAsync())
                {
                    await stream.WriteAsync(postData, 0, postData.Length);
                }
                using WebResponse webResponse = await webRequest.GetResponseAsync();
                using Stream stream2 = webResponse.GetResponseStream();
                // A missing response stream is treated as no result instead of an error.
                if (stream2 == null)
                {
                    if (showDebugInfo)
                        await LogMessageAsync(string.Format(
                            "DPD web request returns 200 code but Response is empty.\ntrackingNumber:{0}",
                            trackingNumber));
                    return null;
                }

                XDocument resultXDocument = await LoadXDocumentFromStreamAsync(stream2);
                if (showDebugInfo)
                    await LogMessageAsync(string.Format(
                        "DPD envelope received.\ntrackingNumber: {0}\nSOAP: {1}", trackingNumber,
                        resultXDocument.ToString()));

                DateTime? createDate = null;
                DateTime? deliveryDate = null;
                string description = "";
                string[] dateFormats = { "" };
                string deliveryDateValue = "";
                string createDateValue = "";

                switch (checkingDeliveryStatusSettings.DPD_Endpoint)
                {
                    case DPDEndpoint.United_Kingdom:
                    case DPDEndpoint.Belgium:
                        // Element names are matched without a namespace, so a reply whose elements
                        // carry one finds nothing here; the Element chains below would then throw
                        // NullReferenceException, which the catch turns into null.
                        if (resultXDocument.Descendants("CIS_FaultException").Any())
                        {
                            var error_message = resultXDocument.Descendants("CIS_FaultException").First().Value;
                            if (showDebugInfo)
                            {
                                await LogMessageAsync(string.Format(
                                    "Fault in response for tracking number.\ntrackingNumber: {0}\nResult: {1}", trackingNumber,
                                    error_message));
                            }

                            return null;
                        }

                        // The reply must echo the requested number, compared case-insensitively,
                        // before any status is trusted.
                        var identityValue = resultXDocument.Element("Envelope").Element("Body").Element("return").Element("consignmentNumber").Value;
                        if (!trackingNumber.Equals(identityValue, StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (showDebugInfo)
                            {
                                await LogMessageAsync(string.Format(
                                    "DPD results for requested tracking number and return tracking number are different.\ntrackingNumber: {0}\nResult: {1}", trackingNumber,
                                    identityValue));
                            }
                            return null;
                        }

                        // The status, creation date and description come from the first keyInfo
                        // entry, while the delivery date comes from the last one; a single entry
                        // supplies all of them.
                        var first = resultXDocument.Element("Envelope").Elements("Body").Descendants("return").First().Element("statusInfo").Descendants("keyInfo").First();
                        var last = resultXDocument.Element("Envelope").Elements("Body").Descendants("return").First().Element("statusInfo").Descendants("keyInfo").Last();

                        deliveryDateValue = last.Element("sortingDate").Value;
                        var code = first.Element("status").Value;
                        createDateValue = first.Element("sortingDate").Value;
                        var eventTypeName = first.Element("statusCode").Value;
                        description = first.Element("statusDescription").Value;

                        if (showDebugInfo)
                        {
                            await LogMessageAsync(string.Format(
                                "DPD results for tracking number.\nCode: {0}\nCreateDateValue: {1}\nDescription: {2}\nLocation: {3}\nDeliveryDateValue: {4}",
                                code, createDateValue, eventTypeName, description, deliveryDateValue));
                        }

                        // Only the exact, case-sensitive status "DEL" counts as delivered; any
                        // other status returns null before a result is built.
                        if (!code.Equals("DEL"))
                            return null;

                        // Sorting dates must look like "yyyy-MM-dd HH:mm:ss", or the parse below
                        // leaves the date null.
                        dateFormats = new[] { "yyyy-MM-dd HH:mm:ss" };

                        break;

                    case DPDEndpoint.Ireland:
                        if (resultXDocument.Descendants("Fault").Any())
                        {
                            var error_message = resultXDocument.Descendants("Fault").First().Value;
                            if (showDebugInfo)
                            {
                                await LogMessageAsync(string.Format(
                                    "Fault in response for tracking number.\ntrackingNumber: {0}\nResult: {1}", trackingNumber,
                                    error_message));
                            }

                            return null;
                        }

                        // The first event gives the creation date, and the last event gives the
                        // delivery date, code and description; with no EventsDetails, First throws
                        // and the catch returns null.
                        var firstDetail = resultXDocument.Descendants("EventsDetails").First();
                        var detail = resultXDocument.Descendants("EventsDetails").Last();

                        // Date and Time are joined with one space to match the "dd-MM-yyyy
                        // HH:mm:ss" format set below.
                        deliveryDateValue = detail.Element("Date").Value + " " + detail.Element("Time").Value;
                        var eventCode = detail.Element("EventCode").Value;
                        createDateValue = firstDetail.Element("Date").Value + " " + firstDetail.Element("Time").Value;
                        var eventTypeNameValue = detail.Element("EventTypeName").Value;
                        description = eventTypeNameValue;

                        if (showDebugInfo)
                        {
                            await LogMessageAsync(string.Format(
                                "DPD results.\nCode: {0}\nCreateDateValue: {1}\nDescription: {2}\nLocation: {3}\nDeliveryDateValue: {4}",
                                eventTypeNameValue, createDateValue, eventCode, description, deliveryDateValue));
                        }

                        // Either event code "4" or an event name containing "deliver" in any case
                        // is enough; for example, code "9" with name "Delivered" still passes.
                        if (!eventCode.Equals("4") && !eventTypeNameValue.Contains("deliver", StringComparison.InvariantCultureIgnoreCase))
                            return null;

                        dateFormats = new[] { "dd-MM-yyyy HH:mm:ss" };
                        break;
                }

                // With a null provider, parsing uses the current culture; on failure the date
                // stays null. The out variable is reused for the creation date.
                if (DateTime.TryParseExact(deliveryDateValue, dateFormats, null, System.Globalization.DateTimeStyles.None, out var value))
                    deliveryDate = value;

                if (DateTime.TryParseExact(createDateValue, dateFormats, null, System.Globalization.DateTimeStyles.None, out value))
                    createDate = value;

                // Delivered can be hard-coded because every non-delivered path has already
                // returned null. If the delivery date failed to parse, the summary reads
                // "Delivered at . " followed by the description.
                var deliveryInformation = new DeliveryInformation
                {
                    PostSystem = "DPD",
                    TrackingNumber = trackingNumber,
                    Delivered = true,
                    CreateDate = createDate,
                    DeliveryDate = deliveryDate,
                    GuaranteedDeliveryDate = null,
                    StatusSummary = $"Delivered at {deliveryDate}. {description}"
                };
                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(deliveryInformation);
                return deliveryInformation;
            }
            catch (Exception ex)
            {
                // Every exception is swallowed here; its message is logged only in debug mode, and
                // execution falls through to the final null.
                if (showDebugInfo)
                {
                    await LogMessageAsync(string.Format(
                        "Something went wrong when checking the delivery status in the DPD envelope.\ntrackingNumber: {0}\ndie Result: {1}",
                        trackingNumber, ex.Message));
                }
            }

            return null;
        }
    }
}

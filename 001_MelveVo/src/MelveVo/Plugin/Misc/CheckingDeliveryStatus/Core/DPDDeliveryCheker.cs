/*
 * Asks DPD for a parcel's tracking status and turns the reply into a DeliveryInformation record.
 * IsMatch is a cheap test on the shape of a tracking number, run before any request.
 * CheckingDeliveryStatusAsync picks one of two request shapes from the configured DPD endpoint: a
 * credentials envelope for CNS and UK, or a parcel-code request plus a token header for Ireland.
 * It posts that XML, then reads the reply using the same endpoint switch. Any failure, gap in
 * settings or fault reply ends in null rather than an exception, except when the settings argument
 * itself is null.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Core.Http;
using Nop.Services.Logging;
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    /// <summary>
    /// Endpoint-specific DPD checker; request building and reply parsing live in one method, each
    /// split by the same DPDEndpoint switch.
    /// </summary>
    public class DPDDeliveryCheker : AbstractDeliveryCheker, IDPDDeliveryCheker
    {
        private const string DPDRequestUrl = "https://apps.geopostuk.com/trackingcore/dpd/parcels";
        private const string DPDIreRequestUrl = "https://apps.geopostuk.com/trackingcore/ie/parcels";
        private const string DPDIreTrackUrl = "https://papi.dpd.ie/common/api/track";


        public DPDDeliveryCheker(IHttpClientFactory httpClientFactory, ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
            : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        /// <summary>
        /// Decides by length and digits alone, using the injected settings rather than a passed-in
        /// settings object, so the Ireland rule follows the configured endpoint.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return false;

            var length = trackingNumber.Length;

            // Nine characters are accepted with no digit check, but only when the configured
            // endpoint is Ireland; under any other endpoint a nine-character number falls to the
            // length test below and is rejected.
            if (length == 9 && _checkingDeliveryStatusSettings.DPD_Endpoint == DPDEndpoint.Ireland)
                return true;

            if (length < 10)
                return false;

            // Only lengths 10, 12, 14 and 15 can pass, so lengths 11 and 13 and anything over 15
            // return false.
            switch (length)
            {
                case 10:
                case 12:
                case 14:
                case 15:
                    var value = trackingNumber;
                    // For 15 characters only the first 14 must be digits, so the last character
                    // may be a letter; "12345678901234A" matches, while "1234567890123A4" does
                    // not.
                    if (length == 15)
                        value = trackingNumber.Substring(0, 14);

                    if (value.All(char.IsDigit))
                        return true;

                    break;
            }

            return false;
        }

        /// <summary>
        /// Returns null when tracking is switched off, the number is blank or the endpoint's
        /// credentials are missing. It also returns null when the call fails or the reply cannot be
        /// read, because the catch below absorbs every exception.
        /// </summary>
        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return null;

            // The global switch and the DPD switch must both be on before any request is built.
            if (!checkingDeliveryStatusSettings.Enabled)
                return null;

            if (!checkingDeliveryStatusSettings.DPD_Enabled)
                return null;

            var url = "";
            var requestXML = "";
            var logRequestXML = "";
            switch (checkingDeliveryStatusSettings.DPD_Endpoint)
            {
                // CNS and UK share the credentials envelope and differ only in which URL constant
                // is used.
                case DPDEndpoint.CNS:
                case DPDEndpoint.UK:
                    // Both user name and password are required; a blank password skips the lookup
                    // instead of sending an empty credential.
                    if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DPD_UserName) || string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DPD_Password))
                        return null;

                    url = (checkingDeliveryStatusSettings.DPD_Endpoint == DPDEndpoint.CNS)
                        ? DPDRequestUrl
                        : DPDIreRequestUrl;

                    // The user name is upper-cased before escaping; the password is only escaped,
                    // so its case is kept.
                    var dpdUser = SecurityElement.Escape((checkingDeliveryStatusSettings.DPD_UserName ?? "").ToUpper());
                    var dpdPass = SecurityElement.Escape(checkingDeliveryStatusSettings.DPD_Password);

                    // Every value put into the XML goes through SecurityElement.Escape, so
                    // characters such as & or < in a password or tracking number cannot break the
                    // markup.
                    requestXML =
                        @"<Credentials xmlns=""http://www.dpd.co.uk/api/clientidentificationservice""><Username>" + dpdUser +
                        @"</Username><Password>" + dpdPass + @"</Password></Credentials>" +
                        @"<PerformTrackingFeedPub3Request xmlns=""http://www.dpd.co.uk/api/deliveryschedulingservice""><trackingNumber>" +
                        SecurityElement.Escape(trackingNumber) + @"</trackingNumber></PerformTrackingFeedPub3Request>";

                    // The logged copy swaps the escaped password for asterisks; the match uses the
                    // same escaped string that was put into requestXML, so the replacement finds
                    // it.
                    logRequestXML = requestXML.Replace(@"<Password>" + dpdPass + @"</Password>", @"<Password>*****</Password>");
                    break;

                // Ireland needs only the basic token, which is sent as a header further down, not
                // in the body.
                case DPDEndpoint.Ireland:
                    if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.DPD_BasicToken))
                        return null;

                    url = DPDIreTrackUrl;

                    requestXML = @"<tns:trackRequest><tns:parcelCodes>" +
                        SecurityElement.Escape(trackingNumber) +
                        @"</tns:parcelCodes></tns:trackRequest>";

                    logRequestXML = requestXML;
                    break;
            }

            // The URL is passed with an empty query collection, so all request data travels in the
            // POST body.
            var requestUri = BuildUri(url, new NameValueCollection());

            // Debug output gets the masked copy of the request, never requestXML itself.
            if (showDebugInfo)
                await LogMessageAsync(string.Format(DeliveryCheckerDefaults.DebugInfoMessage, trackingNumber, requestUri.ToString(), logRequestXML));

            try
            {
                var client = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);

                var httpRequest1 = new HttpRequestMessage(HttpMethod.Post, requestUri);
                httpRequest1.Content = new StringContent(requestXML, Encoding.UTF8, DeliveryCheckerDefaults.XMLRequestContentType);
                httpRequest1.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue(DeliveryCheckerDefaults.XMLRequestContentType));
                // Only Ireland requests carry the origin header, which joins a
                // DeliveryCheckerDefaults constant with the configured basic token.
                if (checkingDeliveryStatusSettings.DPD_Endpoint == DPDEndpoint.Ireland)
                    httpRequest1.Headers.Add("X-Origin-Source-System", DeliveryCheckerDefaults.CherwellAgentToken + checkingDeliveryStatusSettings.DPD_BasicToken );

                var httpResp = await client.SendAsync(httpRequest1);
                // A non-success HTTP status throws here and ends in the catch below, which returns
                // null.
                httpResp.EnsureSuccessStatusCode();

                // Read response
                using var stream = await httpResp.Content.ReadAsStreamAsync();
                if (stream == null)
                {
                    if (showDebugInfo)
                        await LogMessageAsync(string.Format("DPD DeliveryChecking Debug: TrackingNumber={0}, No response from host", trackingNumber));

                    return null;
                }

                // The reply is parsed as XML, so a non-XML body throws and is also handled by the
                // catch.
                var doc = await LoadXDocumentFromStreamAsync(stream);

                if (showDebugInfo)
                    await LogMessageAsync(string.Format("DPD DeliveryChecking Debug: TrackingNumber={0}, Response={1}", trackingNumber, doc.ToString()));

                DateTime? createDate = null;
                DateTime? deliveryDate = null;

                var delivered = true;
                var description = "";
                var format = "";
                var deliveryDateValue = "";
                var createDateValue = "";
                switch (checkingDeliveryStatusSettings.DPD_Endpoint)
                {
                    case DPDEndpoint.CNS:
                    case DPDEndpoint.UK:
                        // A Fault element anywhere in the reply marks a rejected lookup; its text
                        // is logged and no status is built.
                        if (doc.Descendants(XName.Get("Fault", "http://www.dpd.co.uk/api/deliveryschedulingservice")).Any())
                        {
                            var faultMsg = doc.Descendants(XName.Get("Fault", "http://www.dpd.co.uk/api/deliveryschedulingservice")).First().Value;
                            if (showDebugInfo)
                                await LogMessageAsync(string.Format("DPD DeliveryChecking Debug: TrackingNumber={0}, Error={1}", trackingNumber, faultMsg));
                            return null;
                        }

                        // The reply must echo the requested number, compared without regard to
                        // case. If any element on this chain is missing, .Value throws and the
                        // catch returns null.
                        var var_trackingNumber = (doc
                                             .Element(XName.Get("PerformTrackingFeedPub3Response", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                                             .Element(XName.Get("TrackingFeedPub3", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                                             .Element(XName.Get("TrackingHeader", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                                             .Element(XName.Get("TrackingNumber", "http://www.dpd.co.uk/api/deliveryschedulingservice")))
                                             .Value;
                        if (!trackingNumber.Equals(var_trackingNumber, StringComparison.InvariantCultureIgnoreCase))
                        {
                            if (showDebugInfo)
                                await LogMessageAsync(string.Format("DPD DeliveryChecking Debug: TrackingNumber={0}, Tracking number returned ({1}) does not match", trackingNumber, var_trackingNumber));

                            return null;
                        }

                        // The first TrackingHistoryLine supplies status, description and delivery
                        // date. History lines sit in a different namespace from the header
                        // elements around them.
                        var var_trackingHistoryArray = doc.Element(XName.Get("PerformTrackingFeedPub3Response", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                            .Elements(XName.Get("TrackingFeedPub3", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                            .Descendants(XName.Get("TrackingHeader", "http://www.dpd.co.uk/api/deliveryschedulingservice")).First()
                            .Element(XName.Get("TrackingHistory", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                            .Descendants(XName.Get("TrackingHistoryLine", "http://www.dpd.co.uk/deliveryschedulingservice/trackingserv/pub/v1_003")).First();

                        // Same path as above but taking the last history line, which supplies only
                        // the create date.
                        var var_lastTrackingHistoryArray = doc.Element(XName.Get("PerformTrackingFeedPub3Response", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                            .Elements(XName.Get("TrackingFeedPub3", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                            .Descendants(XName.Get("TrackingHeader", "http://www.dpd.co.uk/api/deliveryschedulingservice")).First()
                            .Element(XName.Get("TrackingHistory", "http://www.dpd.co.uk/api/deliveryschedulingservice"))
                            .Descendants(XName.Get("TrackingHistoryLine", "http://www.dpd.co.uk/deliveryschedulingservice/trackingserv/pub/v1_003")).Last();

                        deliveryDateValue = var_trackingHistoryArray.Element(XName.Get("historyDate", "http://www.dpd.co.uk/deliveryschedulingservice/trackingserv/pub/v1_003")).Value;
                        var statusType = var_trackingHistoryArray.Element(XName.Get("statusType", "http://www.dpd.co.uk/deliveryschedulingservice/trackingserv/pub/v1_003")).Value;
                        createDateValue = var_lastTrackingHistoryArray.Element(XName.Get("historyDate", "http://www.dpd.co.uk/deliveryschedulingservice/trackingserv/pub/v1_003")).Value;
                        var todaysStatus = var_trackingHistoryArray.Element(XName.Get("todaysStatus", "http://www.dpd.co.uk/deliveryschedulingservice/trackingserv/pub/v1_003")).Value;
                        description = var_trackingHistoryArray.Element(XName.Get("statusDescription", "http://www.dpd.co.uk/deliveryschedulingservice/trackingserv/pub/v1_003")).Value;
                        if (showDebugInfo)
                            await LogMessageAsync(string.Format("DPD DeliveryChecking Debug: StatusType={0}, CreateDateValue={1}, TodaysStatus={2}, Description={3}, DeliveryDateValue={4}", statusType, createDateValue, todaysStatus, description, deliveryDateValue));

                        // The exact, case-sensitive string "Delivered" is the only statusType that
                        // leaves delivered true.
                        if (!statusType.Equals("Delivered"))
                        {
                            delivered = false;
                        }

                        // UK dates must include seconds; a historyDate without them fails
                        // TryParseExact and leaves the date null.
                        format = "yyyy-MM-dd HH:mm:ss";
                        break;

                    case DPDEndpoint.Ireland:
                        // An unqualified Code element anywhere in the reply is treated as an
                        // error; the lower-case code element read later is a different name.
                        if (doc.Descendants(XName.Get("Code")).Any())
                        {
                            var faultMsg = doc.Descendants(XName.Get("Code")).First().Value;
                            if (showDebugInfo)
                                await LogMessageAsync(string.Format("DPD DeliveryChecking Debug: TrackingNumber={0}, Error={1}", trackingNumber, faultMsg));
                            return null;
                        }
                        // The opposite choice to the UK branch: the last latestEventDetails gives
                        // the delivery date and status, the first gives the create date. With a
                        // single event both dates come from the same element.
                        var var_latestEventDetails = doc.Descendants(XName.Get("latestEventDetails")).Last();
                        var var_firstEventDetails = doc.Descendants(XName.Get("latestEventDetails")).First();

                        // Date and time are joined with one space, so a localTime of "14:05" gives
                        // a value that fits "dd/MM/yyyy HH:mm", and a time that includes seconds
                        // would not parse.
                        deliveryDateValue = (var_latestEventDetails.Element(XName.Get("localDate"))).Value + " " + var_latestEventDetails.Element(XName.Get("localTime")).Value;
                        createDateValue = (var_firstEventDetails.Element(XName.Get("localDate"))).Value + " " + var_firstEventDetails.Element(XName.Get("localTime")).Value;

                        var code = var_latestEventDetails.Element(XName.Get("code")).Value;

                        var eventTypeName = var_latestEventDetails.Element(XName.Get("eventTypeName")).Value;
                        description = eventTypeName;

                        if (showDebugInfo)
                            await LogMessageAsync(string.Format("DPD DeliveryChecking Debug: EventTypeName={0}, CreateDateValue={1}, Code={2}, Description={3}, DeliveryDateValue={4}", eventTypeName, createDateValue, code, description, deliveryDateValue));

                        // A parcel counts as delivered if its code is "30" or its event name
                        // contains "Delivered" in any case; only when both tests fail is delivered
                        // set false.
                        if (!code.Equals("30") && !eventTypeName.Contains("Delivered", StringComparison.InvariantCultureIgnoreCase))
                        {
                            delivered = false;
                        }

                        format = "dd/MM/yyyy HH:mm";
                        break;
                }

                // Both dates are parsed with the single format chosen by the endpoint branch. The
                // null provider means the current culture is used.
                var dateFormats = new[] { format };
                // A failed parse is not an error: the date stays null and the record is still
                // returned.
                if (DateTime.TryParseExact(deliveryDateValue, dateFormats, null, DateTimeStyles.None, out DateTime extractedDate))
                    deliveryDate = extractedDate;

                if (DateTime.TryParseExact(createDateValue, dateFormats, null, DateTimeStyles.None, out extractedDate))
                    createDate = extractedDate;

                // The delivery date is kept only for delivered parcels. StatusDate keeps the
                // parsed date either way.
                var deliveryInformation = new DeliveryInformation
                {
                    PostSystem = "DPD",
                    TrackingNumber = trackingNumber,
                    Delivered = delivered,
                    CreateDate = createDate,
                    DeliveryDate = delivered ? deliveryDate : null,
                    GuaranteedDeliveryDate = null,
                    StatusSummary = delivered
                        ? string.Format("Parcel has been {1} at {0}", deliveryDate, description)
                        : description,
                    Status = JoinStatusParts(description),
                    StatusDetails = JoinStatusParts(description),
                    StatusDate = deliveryDate
                };

                // The finished record is written out only in debug mode and is returned either
                // way.
                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(deliveryInformation);

                return deliveryInformation;
            }
            catch (Exception ex)
            {
                // Every exception is swallowed here; outside debug mode the failure leaves no
                // trace and the caller just sees null.
                if (showDebugInfo)
                    await LogMessageAsync(string.Format("DPD Error: TrackingNumber={0}, Error={1}", trackingNumber, ex.Message));
            }

            return null;
        }
    }
}

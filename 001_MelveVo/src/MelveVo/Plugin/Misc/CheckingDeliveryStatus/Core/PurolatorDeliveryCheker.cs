/*
 * Looks up one tracking PIN with the carrier's SOAP 1.2 tracking service and turns the reply into
 * a Domain.DeliveryInformation. CheckingDeliveryStatusAsync checks the settings, posts the
 * envelope from BuildRequest with Basic credentials, then finds the SOAP Body, picks a Package and
 * turns its tracking events into Scan records through ReadScans, GetValue, ReadLocalTime and
 * ReadScanType. SelectLatestScan, MapStatus and BuildStatus then derive the dates and status text.
 * Scan times are local, so they are converted to UTC through CanadianTimeZones using the province
 * read from each scan's depot name. The helpers are static and keep no state between calls.
 */
using Nop.Services.Logging;
using System;
using System.Collections.Generic;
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
    /// Purolator delivery checker — uses the Purolator eWeb SOAP API
    /// (<c>TrackPackagesByPin</c>). Requires plugin settings: eWeb key and eWeb password.
    /// </summary>
    public class PurolatorDeliveryCheker : AbstractDeliveryCheker, IPurolatorDeliveryCheker
    {
        #region Const

        /// <summary>
        /// Used both as the URL the request is posted to and as the wsa:To header inside the
        /// envelope.
        /// </summary>
        private const string Endpoint = "https://webservices.purolator.com/EWS/V1/Tracking/TrackingService.asmx";
        /// <summary>
        /// Sent twice: as the SOAPAction HTTP header and as wsa:Action in the envelope header.
        /// </summary>
        private const string SoapAction = "http://purolator.com/pws/service/v1/TrackPackagesByPin";
        private const string SoapVersion = "1.2";
        private const string PostSystemName = "Purolator";

        // Stable buckets used when grouping scans into a uniform Status.
        private const string StatusDelivery = "Delivery";
        private const string StatusOnDelivery = "OnDelivery";
        private const string StatusUndelivered = "Undeliverable";
        private const string StatusStartingPoint = "ProofOfPickUp";

        #endregion

        #region Constructor

        public PurolatorDeliveryCheker(IHttpClientFactory httpClientFactory,
            ILogger logger,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
            : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Purolator PINs are 12 long: all digits or three letters + nine digits.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            // Null, empty or whitespace-only input is rejected before any trimming.
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return false;

            // Case and surrounding spaces are ignored, so " abc123456789 " is checked as
            // "ABC123456789".
            var t = trackingNumber.Trim().ToUpperInvariant();

            if (t.Length != 12)
                return false;

            // "123456789012" passes here; "ABC123456789" fails here but passes the
            // letter-and-digit check below, while "AB1234567890" fails both.
            if (t.All(IsDigit))
                return true;

            return t.Take(3).All(IsLetter) && t.Skip(3).All(IsDigit);
        }
        /// <summary>
        /// Returns null for every non-success outcome (blank PIN, disabled settings, missing
        /// credentials, HTTP errors, no events or any exception), so a caller cannot tell these
        /// cases apart from the result alone.
        /// </summary>
        public virtual async Task<Domain.DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // Missing settings are the only input that throws; every other problem ends in null.
            if (checkingDeliveryStatusSettings is null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return null;

            if (!checkingDeliveryStatusSettings.Enabled)
                return null;

            if (!checkingDeliveryStatusSettings.Purolator_Enabled)
                return null;

            var pin = trackingNumber.Trim().ToUpperInvariant();

            // Both the key and the password must be non-blank, because they are combined into the
            // Basic credentials below.
            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Purolator_Key) ||
                string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Purolator_Password))
            {
                if (showDebugInfo)
                    await LogMessageAsync($"Purolator {pin}: eWeb Key / Password are not configured. Disabled.");

                return null;
            }

            var soapUrl = Endpoint;

            if (showDebugInfo)
                await LogMessageAsync($"Purolator {pin}: {soapUrl}");

            try
            {
                // Basic authentication value: Base64 of the UTF-8 bytes of "key:password", with
                // each part trimmed first.
                var credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(
                    $"{checkingDeliveryStatusSettings.Purolator_Key.Trim()}:{checkingDeliveryStatusSettings.Purolator_Password.Trim()}"));

                var soap = BuildRequest(pin);

                // The client comes from the factory under the platform's default name, so it is
                // not disposed here; only the request and the response are.
                var client = _httpClientFactory.CreateClient(Nop.Core.Http.NopHttpDefaults.DefaultHttpClient);

                using var message = new HttpRequestMessage(HttpMethod.Post, soapUrl);
                // The SOAP 1.2 media type matches the soap12 envelope that BuildRequest writes.
                message.Content = new StringContent(soap, Encoding.UTF8, "application/soap+xml");
                message.Headers.Add("SOAPAction", SoapAction);
                message.Headers.Authorization = new AuthenticationHeaderValue("Basic", credentials);

                using var response = await client.SendAsync(message);
                var soapResult = await response.Content.ReadAsStringAsync();

                if (showDebugInfo)
                    await LogMessageAsync($"Purolator {pin}: HTTP {(int)response.StatusCode}{Environment.NewLine}{soapResult}");

                // Only 401 and 403 are logged as errors regardless of the debug flag, because they
                // point to wrong credentials rather than a passing fault.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized ||
                    response.StatusCode == System.Net.HttpStatusCode.Forbidden)
                {
                    await _logger.ErrorAsync($"CheckingDeliveryStatus: Purolator HTTP {(int)response.StatusCode} for '{pin}'. Check the eWeb key/password.");
                    return null;
                }

                // Other non-success codes return null silently unless debug logging already wrote
                // the body above.
                if (!response.IsSuccessStatusCode)
                    return null;

                // Extract the SOAP body payload (namespace-agnostic) before pulling scans.
                var payload = XDocument.Parse(soapResult).Descendants().FirstOrDefault(e => e.Name.LocalName == "Body");
                if (payload is null)
                    return null;

                // Matching on local names makes the lookup work whatever namespace prefixes the
                // response uses.
                var packages = payload.Descendants().Where(e => e.Name.LocalName == "Package").ToList();

                // Prefer the package whose pin echoes the requested tracking number.
                var package = packages.FirstOrDefault(e =>
                    string.Equals((GetValue(GetElement(e, "Pin"), "Value") ?? string.Empty).Replace(" ", string.Empty), pin, StringComparison.OrdinalIgnoreCase))
                    ?? packages.FirstOrDefault();

                // The package is the first whose Pin/Value equals the requested PIN once spaces
                // are removed, ignoring case, or else the first package. With no packages it is
                // null, and ReadScans then returns an empty list.
                var scans = ReadScans(package);

                // When there are no events, any Errors/Message texts in the body are written to
                // the debug log to explain why.
                if (scans.Count == 0)
                {
                    if (showDebugInfo)
                        await LogMessageAsync($"Purolator {pin}: no tracking events. {string.Join(" ", ReadMessages(payload).DefaultIfEmpty(string.Empty))}");

                    return null;
                }

                // Newest scan determines current status.
                var latest = SelectLatestScan(scans);

                // The creation date comes from the earliest timed ProofOfPickUp scan, or from the
                // earliest scan that has any time when there is no pickup scan. Scans without a
                // time are ignored for this.
                var first = scans.Where(scan => scan.Is("ProofOfPickUp") && scan.LocalTime.HasValue).OrderBy(scan => scan.LocalTime).FirstOrDefault()
                    ?? scans.Where(scan => scan.LocalTime.HasValue).OrderBy(scan => scan.LocalTime).FirstOrDefault();

                // The scan's local time is converted using the province read from that same scan's
                // depot.
                var createDate = CanadianTimeZones.ToUtc(first?.LocalTime, first?.State);

                // Delivered means at least one scan has the Delivery code. When several do, the
                // newest one is used.
                var delivered = SelectLatestScan(scans.Where(scan => scan.Is("Delivery")));

                if (delivered is null)
                {
                    var undelivered = new Domain.DeliveryInformation()
                    {
                        PostSystem = PostSystemName,
                        TrackingNumber = trackingNumber,
                        Delivered = false,
                        CreateDate = createDate,
                        StatusSummary = $"{MapStatus(latest)}"
                    };

                    // Passing no fixed status makes Status fall back to the text of the newest
                    // scan.
                    BuildStatus(undelivered, null, latest);

                    if (showDebugInfo)
                        await WriteDeliveryInformationAsync(undelivered);

                    return undelivered;
                }

                // The delivery time is converted from the local time of the Delivery scan itself,
                // not from the newest scan.
                var deliveredAt = CanadianTimeZones.ToUtc(delivered.LocalTime, delivered.State);

                if (showDebugInfo)
                    await LogMessageAsync($"Purolator {pin}: Delivered at {delivered.LocalTime} {delivered.Depot} {delivered.State ?? "(no province)"} -> {deliveredAt:O}");

                // Example summary: "Delivered at <local time> - <signer name>". The time and
                // signer parts are added only when they are present.
                var summary = new StringBuilder();
                summary.AppendFormat("{0}", MapStatus(delivered));

                if (delivered.LocalTime.HasValue)
                {
                    summary.AppendFormat(" at {0}", delivered.LocalTime.Value);
                }

                if (!string.IsNullOrEmpty(delivered.Signature))
                {
                    summary.AppendFormat(" - {0}", delivered.Signature);
                }

                var deliveryInformation = new Domain.DeliveryInformation()
                {
                    PostSystem = PostSystemName,
                    TrackingNumber = trackingNumber,
                    Delivered = true,
                    CreateDate = createDate,
                    DeliveryDate = deliveredAt,
                    GuaranteedDeliveryDate = null,
                    StatusSummary = summary.ToString()
                };

                // Status is fixed to "Delivery", but StatusDetails and StatusDate come from the
                // newest scan, which may be later than the Delivery scan.
                BuildStatus(deliveryInformation, StatusDelivery, latest);

                if (showDebugInfo)
                    await WriteDeliveryInformationAsync(deliveryInformation);

                return deliveryInformation;
            }
            catch (Exception ex)
            {
                // Network, XML parsing and any other errors are swallowed here. They are logged
                // only in debug mode, and the method then falls through to return null.
                if (showDebugInfo)
                    await LogMessageAsync($"Purolator {pin}: {ex.Message}");
            }

            return null;
        }

        /// <summary>
        /// Builds the SOAP 1.2 envelope for a TrackPackagesByPin request.
        /// </summary>
        private static string BuildRequest(string pin)
        {
            // Only the PIN is inserted into the XML; it is escaped so that characters such as & or
            // < cannot break the envelope.
            return
$@"<soap12:Envelope xmlns:soap12=""http://www.w3.org/2003/05/soap-envelope"">
  <soap12:Header xmlns:wsa=""http://www.w3.org/2005/08/addressing"">
    <wsa:Action>{SoapAction}</wsa:Action>
    <wsa:To>{Endpoint}</wsa:To>
  </soap12:Header>
  <soap12:Body>
    <TrackPackagesByPin xmlns=""http://purolator.com/pws/service/v1"">
      <Pin>
        <Value>{SecurityElement.Escape(pin)}</Value>
      </Pin>
    </TrackPackagesByPin>
  </soap12:Body>
</soap12:Envelope>
";
        }

        private static XElement GetElement(XElement element, string localName)
        {
            // Searches direct children only, by local name, and returns null when the parent
            // itself is null. This lets calls be chained safely over missing elements.
            return element?.Elements().FirstOrDefault(e => e.Name.LocalName == localName);
        }

        /// <summary>Text of a named child element (ignoring xsi:nil placeholders), trimmed.</summary>
        private static string GetValue(XElement element, string localName)
        {
            var child = GetElement(element, localName);
            if (child is null)
                return null;

            // An element marked xsi:nil="true" counts as absent even if it has text.
            if (child.Attributes().Any(a => a.Name.LocalName == "nil" && a.Value == "true"))
                return null;

            // Whitespace-only text is also returned as null, so callers only need to test for
            // null.
            var value = child.Value?.Trim();
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private static bool IsDigit(char c) => c >= '0' && c <= '9';

        private static bool IsLetter(char c) => c >= 'A' && c <= 'Z';

        /// <summary>
        /// Combines the scan date with an optional time given as digits (hmm, hhmm, hmmss or hhmmss).
        /// </summary>
        private static DateTime? ReadLocalTime(string date, string time)
        {
            if (string.IsNullOrWhiteSpace(date) ||
                !DateTime.TryParseExact(date.Trim(), new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "MM/dd/yyyy" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out var scanDate))
                return null;

            // Non-digits are dropped first, so "09:30" becomes "0930".
            var digits = new string((time ?? string.Empty).Where(IsDigit).ToArray());
            if (digits.Length == 0)
                return scanDate;

            // A missing leading zero is restored: "930" becomes "0930", and "93015" becomes
            // "093015".
            if (digits.Length == 3 || digits.Length == 5)
                digits = "0" + digits;

            if (digits.Length == 4)
                digits += "00";

            // Any other length (1, 2 or more than 6 digits) keeps the date and drops the time of
            // day.
            if (digits.Length != 6)
                return scanDate.Date;

            var hours = int.Parse(digits.Substring(0, 2), CultureInfo.InvariantCulture);
            var minutes = int.Parse(digits.Substring(2, 2), CultureInfo.InvariantCulture);
            var seconds = int.Parse(digits.Substring(4, 2), CultureInfo.InvariantCulture);

            // Out-of-range parts also fall back to the date alone: "2561" becomes "256100", and
            // hour 25 fails this check.
            if (hours > 23 || minutes > 59 || seconds > 59)
                return scanDate.Date;

            return scanDate.Date.Add(new TimeSpan(hours, minutes, seconds));
        }

        /// <summary>Province code taken from the last token of a depot name, or null.</summary>
        private static string GetProvince(string depot)
        {
            if (string.IsNullOrWhiteSpace(depot))
                return null;

            // Trailing punctuation is removed before splitting, so "TORONTO, ON." gives the last
            // token "ON".
            var text = depot.Trim().TrimEnd('.', ',', ' ');
            // The province is the text after the last comma, space or slash. With none of these,
            // the whole text is tried.
            var index = text.LastIndexOfAny(new[] { ',', ' ', '/' });
            var province = (index >= 0 ? text.Substring(index + 1) : text).Trim();

            // Returns null unless CanadianTimeZones.IsProvince accepts the token.
            if (!CanadianTimeZones.IsProvince(province))
                return null;

            return province.ToUpperInvariant();
        }

        private static List<Scan> ReadScans(XElement package)
        {
            // A null package or a missing TrackingEventList gives an empty list rather than null.
            var container = GetElement(package, "TrackingEventList");
            if (container is null)
                return new List<Scan>();

            // Each child whose local name ends in "TrackingEvent" becomes a Scan. Index is its
            // position among these children and is later used to break ties between scans with the
            // same time.
            return container.Elements()
                .Where(e => e.Name.LocalName.EndsWith("TrackingEvent", StringComparison.Ordinal))
                .Select((e, index) => new Scan(
                    index,
                    ReadScanType(e),
                    GetValue(e, "ScanTypeDescription"),
                    GetValue(e, "Comment"),
                    GetValue(GetElement(e, "Location"), "Identifier"),
                    ReadLocalTime(GetValue(e, "LocalScanDateTime"), GetValue(e, "NotApplicable")),
                    GetValue(GetElement(e, "DeliverySignature"), "FullName")))
                .ToList();
        }

        /// <summary>
        /// The structured scan code; when absent, it is taken from the event element's type attribute.
        /// </summary>
        private static string ReadScanType(XElement element)
        {
            // A non-empty ScanType element takes precedence over the name attribute.
            var code = GetValue(element, "ScanType");
            if (!string.IsNullOrEmpty(code))
                return code;

            // The attribute value may carry a prefix. Everything up to and including the first
            // colon is removed, and the whole value is kept when there is no colon.
            var name = element.Attributes().FirstOrDefault(a => a.Name.LocalName == "name")?.Value;
            if (string.IsNullOrWhiteSpace(name))
                return null;

            name = name.Substring(name.IndexOf(':') + 1);

            if (!name.EndsWith(" of 6", StringComparison.Ordinal) || name.Length <= 4)
                return name;

            return name.Substring(0, name.Length - 4);
        }

        private static List<string> ReadMessages(XElement payload)
        {
            if (payload is null)
                return new List<string>();

            // Only Message elements whose direct parent is named Errors are read, from anywhere
            // under the Body.
            return payload.Descendants()
                .Where(e => e.Name.LocalName == "Message" && e.Parent?.Name.LocalName == "Errors")
                .Select(message =>
                {
                    var code = GetValue(message, "Code");
                    var text = GetValue(message, "Text");
                    var desc = GetValue(message, "Description");
                    // A message is formatted as "Code Text (Description)", with missing parts left
                    // out. Messages that end up blank are dropped.
                    var line = string.IsNullOrEmpty(code) ? text : $"{code} {text}";
                    if (!string.IsNullOrEmpty(desc))
                        return $"{line} ({desc})";
                    return line;
                })
                .Where(text => !string.IsNullOrWhiteSpace(text))
                .ToList();
        }

        private static Scan SelectLatestScan(IEnumerable<Scan> source)
        {
            // Newest time first. Scans without a time sort last, as DateTime.MinValue, and equal
            // times keep the earliest event. An empty source gives null.
            return source
                .OrderByDescending(scan => scan.LocalTime ?? DateTime.MinValue)
                .ThenBy(scan => scan.Index)
                .FirstOrDefault();
        }

        /// <summary>Per-scan status text.</summary>
        private static string MapStatus(Scan scan)
        {
            if (scan is null)
                return null;

            // A description, when present, wins over the scan code and loses any trailing dashes
            // or spaces, so "Delivered - " becomes "Delivered".
            if (!string.IsNullOrWhiteSpace(scan.Description))
                return scan.Description.Trim().TrimEnd('-', ' ');

            if (scan.Is("SignatureScanOutForDelivery"))
                return StatusOnDelivery;

            if (scan.Is("Delivery"))
                return StatusDelivery;

            if (scan.Is("NotDelivered"))
                return StatusUndelivered;

            if (scan.Is("ProofOfPickUp"))
                return StatusStartingPoint;

            // This value is used when the scan has no description and no recognised code.
            return "Information";
        }

        private static void BuildStatus(Domain.DeliveryInformation information, string status, Scan scan)
        {
            // A given status is used when JoinStatusParts returns a non-null value; otherwise the
            // status falls back to the scan's mapped text.
            information.Status = JoinStatusParts(status) ?? MapStatus(scan);

            if (scan is null)
                return;

            // Details combine the mapped status, description and comment. When a description
            // exists, MapStatus already returns it, so it is passed twice here.
            information.StatusDetails = JoinStatusParts(MapStatus(scan), scan.Description, scan.Comment);
            information.StatusDate = scan.LocalTime;
        }

        #endregion

        #region Nested class

        /// <summary>
        /// One tracking event, with values taken as read; missing values are null. LocalTime is the
        /// local scan time before any UTC conversion.
        /// </summary>
        private sealed record Scan(int Index, string ScanType, string Description, string Comment, string Depot, DateTime? LocalTime, string Signature)
        {
            public bool Is(string scanType)
            {
                return string.Equals(ScanType, scanType, StringComparison.OrdinalIgnoreCase);
            }

            /// <summary>
            /// Worked out again from Depot on every access through GetProvince; it is null when no
            /// province token is recognised.
            /// </summary>
            public string State => GetProvince(Depot);
        }

        #endregion
    }
}

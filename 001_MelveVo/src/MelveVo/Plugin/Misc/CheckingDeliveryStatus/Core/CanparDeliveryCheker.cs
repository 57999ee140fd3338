/*
 * Queries a carrier's SOAP tracking web service for one barcode and maps the reply into a
 * DeliveryInformation. IsMatch screens tracking numbers by shape. CheckingDeliveryStatusAsync
 * checks the settings, posts an envelope built by BuildSoapEnvelope, and reads the reply's
 * "return" element with namespace-agnostic helpers (FindChild, GetChildValue, ParseEvents). It
 * then fills the status either as in transit or as delivered, with ApplyLatestStatus choosing the
 * newest event. Every failure path, including thrown exceptions, ends in a null result.
 */
using System.Globalization;
using System.Security;
using System.Text;
using System.Xml.Linq;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Core;
using Nop.Core.Http;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

public class CanparDeliveryCheker :
    AbstractDeliveryCheker,
    ICanparDeliveryCheker
{

    /// <summary>
    /// Endpoint that every tracking request is posted to.
    /// </summary>
    const string ServiceUrl = "https://canship.canpar.com/canshipws/services/CanparAddonsService.CanparAddonsServiceHttpsSoap11Endpoint/";
    /// <summary>
    /// Sent as the SOAP action header value on each request.
    /// </summary>
    const string SoapAction = "urn:trackByBarcodeV2";
    const string PostSystemName = "Canpar";

    /// <summary>
    /// One tracking event from the reply; any field missing from the XML is null, including
    /// LocalTime when it fails to parse.
    /// </summary>
    private sealed record CanparEvent(
        string Code,
        DateTime? LocalTime,
        string Province,
        string Description = null,
        string City = null);

    public CanparDeliveryCheker(
        IHttpClientFactory httpClientFactory,
        ILogger logger,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        : base(
            httpClientFactory,
            logger,
            checkingDeliveryStatusSettings)
    {

    }

    /// <summary>
    /// The barcode is escaped with SecurityElement.Escape, so characters such as '&lt;' or '&amp;'
    /// cannot break the XML; the envelope uses the SOAP 1.2 namespace.
    /// </summary>
    private static string BuildSoapEnvelope(
        string barcode)
        => $"""
            <soapenv:Envelope xmlns:soapenv="http://www.w3.org/2003/05/soap-envelope"
                              xmlns:ship="urn:trackByBarcodeV2">
                <soapenv:Body>
                    <ship:trackByBarcodeV2>
                        <arg0>
                            <barcode>{SecurityElement.Escape(barcode)}</barcode>
                        </arg0>
                    </ship:trackByBarcodeV2>
                </soapenv:Body>
            </soapenv:Envelope>
            """;

    /// <summary>
    /// Matches on local name only, so children are found whatever XML namespace prefix the service
    /// uses; a null parent yields null.
    /// </summary>
    private static XElement? FindChild(
        XElement? parent,
        string localName)
        => parent?.Elements()
            .FirstOrDefault(e => e.Name.LocalName == localName);

    /// <summary>
    /// Returns null in three cases: the child is absent, it carries any attribute named nil with
    /// value "true", or its trimmed text is empty.
    /// </summary>
    private static string? GetChildValue(
        XElement? parent,
        string localName)
    {
        var node = FindChild(parent, localName);
        if (node == null)
        {
            return null;
        }

        if (node.Attributes().Any(p =>
            p.Name.LocalName == "nil" && p.Value == "true"))
        {
            return null;
        }

        var value = node.Value?.Trim();
        return string.IsNullOrEmpty(value) ? null : value;
    }

    private static DateTime? ParseDate(
        string? value,
        string format)
    {
        // Needs an exact format match; with DateTimeStyles.None the result has Unspecified kind,
        // so callers must convert it to UTC themselves.
        return !string.IsNullOrWhiteSpace(value) && DateTime.TryParseExact(
            value.Trim(),
            format,
            CultureInfo.InvariantCulture,
            DateTimeStyles.None,
            out var date)
            ? date
            : null;
    }

    /// <summary>
    /// Reads only "events" elements directly under result; the province and city come from each
    /// event's own GEOGRAPHIC_LOCATION child.
    /// </summary>
    private static List<CanparEvent> ParseEvents(
        XElement result)
        => result.Elements()
            .Where(e => e.Name.LocalName == "events")
            .Select(e => new CanparEvent(
                GetChildValue(e, "code"),
                ParseDate(GetChildValue(e, "localTime"), "yyyyMMddHHmm"),
                GetChildValue(FindChild(e, "GEOGRAPHIC_LOCATION"), "province"),
                GetChildValue(e, "description"),
                GetChildValue(FindChild(e, "GEOGRAPHIC_LOCATION"), "city")))
            .ToList();

    private static void ApplyLatestStatus(
        DeliveryInformation deliveryInformation,
        string status,
        List<CanparEvent> events)
    {
        // Prefers the newest event that has a time; if no event has a time, it falls back to the
        // first event in document order.
        var latestEvent = events.Where(e => e.LocalTime.HasValue)
            .OrderByDescending(e => e.LocalTime)
            .FirstOrDefault() ?? events.FirstOrDefault();

        // Status is set before the empty-list return below, so it is filled even when there are no
        // events, taken from the service description first and the event description second.
        deliveryInformation.Status = JoinStatusParts(status) ?? JoinStatusParts(latestEvent?.Description);

        if (latestEvent == null) return;

        // The event code stands in when the event has no description; city and province are added
        // as extra parts.
        deliveryInformation.StatusDetails = JoinStatusParts(latestEvent.Description ?? latestEvent.Code, latestEvent.City, latestEvent.Province);
        // Stays the event's parsed local time; unlike CreateDate and DeliveryDate, it is not
        // passed through ToUtc.
        deliveryInformation.StatusDate = latestEvent.LocalTime;
    }

    /// <summary>
    /// Case-insensitive ordinal comparison; an event with a null code never matches.
    /// </summary>
    private static bool HasCode(
        CanparEvent trackingEvent,
        string code)
        => string.Equals(trackingEvent.Code, code, StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// The province picks the time zone, so a missing province depends on how CanadianTimeZones
    /// handles null.
    /// </summary>
    private static DateTime? ToUtc(
        DateTime? localTime,
        string? province)
        => CanadianTimeZones.ToUtc(localTime, province);

    public virtual bool IsMatch(
        string trackingNumber)
    {
        if (string.IsNullOrWhiteSpace(trackingNumber))
        {
            return false;
        }

        // Upper-casing lets a lowercase leading letter pass, e.g. "d" followed by 20 digits is 21
        // characters and matches.
        var n = trackingNumber.Trim().ToUpperInvariant();
        return !(n.Length is not 21 and not 22) &&
            !(n[0] < 'A' ||
            n[0] > 'Z') &&
            n.Skip(1).All(c => c is >= '0' and <= '9');
    }

    public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(
        string trackingNumber,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        // Null settings throw, while a blank number or a disabled feature returns null quietly.
        ArgumentNullException.ThrowIfNull(
            checkingDeliveryStatusSettings);

        if (string.IsNullOrWhiteSpace(trackingNumber))
        {
            return null;
        }

        if (!checkingDeliveryStatusSettings.Enabled)
        {
            return null;
        }

        if (!checkingDeliveryStatusSettings.Canpar_Enabled)
        {
            return null;
        }

        // The trimmed, upper-cased barcode goes to the service, but TrackingNumber in the result
        // keeps the caller's original string.
        var barcode = trackingNumber.Trim().ToUpperInvariant();
        if (showDebugInfo)
        {
            await LogMessageAsync(
                $"Canpar tracking lookup started. Barcode: {barcode}");
        }

        try
        {
            var httpClient = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);

            using var request = new HttpRequestMessage(HttpMethod.Post, ServiceUrl)
            {
                Content = new StringContent(
                    BuildSoapEnvelope(barcode),
                    Encoding.UTF8,
                    "2+317;7."
                )
            };
                    
            request.Headers.Add("2%356.60;7", SoapAction);

            using var response = await httpClient.SendAsync(request);
            var content = await response.Content.ReadAsStringAsync();

            if (showDebugInfo)
            {
                await LogMessageAsync($"Canpar tracking response. Barcode: {barcode}, Status: {(int)response.StatusCode}, Payload: {content}");
            }

            // A non-success HTTP status returns null without parsing the body.
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }

            // Takes the first element named "return" anywhere in the document, whatever its
            // namespace; if none exists, the helpers below get null and the method returns at the
            // result check.
            var returnElement = XDocument.Parse(content)
                .Descendants()
                .FirstOrDefault(e => e.Name.LocalName == "return");

            // A non-empty faultString is treated as a service error for this barcode.
            var fault = GetChildValue(returnElement, "faultString");
            if (!string.IsNullOrEmpty(fault))
            {
                if (showDebugInfo)
                {
                    await LogMessageAsync(
                        $"Canpar tracking result: fault. Barcode: {barcode}, Fault: {fault}");
                }
                return null;
            }

            var result = FindChild(returnElement, "result");
            if (result == null)
            {
                return null;
            }

            var statusDescription = GetChildValue(result, "idlDescription");

            // Returns null only when numEvents parses as zero; a missing or non-numeric count lets
            // processing continue.
            if (int.TryParse(GetChildValue(result, "numEvents"), out var numEvents) && numEvents == 0)
            {
                if (showDebugInfo)
                {
                    await LogMessageAsync(
                        $"Canpar tracking result: not found. Barcode: {barcode}, Description: {statusDescription}");
                }

                return null;
            }

            var isDeliveryConfirmed = string.Equals(
                GetChildValue(result, "isDeliveryConfirmed"),
                "true",
                StringComparison.OrdinalIgnoreCase);

            var events = ParseEvents(result);
            // Only its province is used, to convert the ship date: it is the first DELIVERED
            // event, or otherwise the earliest timed event.
            var locationEvent = events.FirstOrDefault(e => HasCode(e, "DELIVERED"))
                ?? events.Where(e => e.LocalTime.HasValue)
                    .OrderBy(e => e.LocalTime)
                    .FirstOrDefault();

            // The ship date uses month/day/year without leading zeros, for example "3/7/" followed
            // by a four-digit year.
            var createDate = ToUtc(
                ParseDate(GetChildValue(result, "shipdate"), "M/d/yyyy"),
                locationEvent?.Province);

            // Without delivery confirmation, the result is returned as undelivered with no
            // DeliveryDate.
            if (!isDeliveryConfirmed)
            {
                var deliveryInformation = new DeliveryInformation
                {
                    PostSystem = "+5+1=/2<60",
                    TrackingNumber = trackingNumber,
                    Delivered = false,
                    CreateDate = createDate,
                    StatusSummary = string.Format("5,/; 4;:2-", statusDescription)
                };

                ApplyLatestStatus(
                    deliveryInformation,
                    statusDescription,
                    events);

                if (showDebugInfo)
                {
                    await WriteDeliveryInformationAsync(deliveryInformation);
                }

                return deliveryInformation;
            }

            // Takes the newest timed event coded DELIVERED or FCDELIVERED; if there is none,
            // deliveryDate stays null while Delivered is still true.
            var deliveryEvent = events.Where(e =>
                    e.LocalTime.HasValue &&
                    (HasCode(e, "DELIVERED") || HasCode(e, "FCDELIVERED")))
                .OrderByDescending(e => e.LocalTime)
                .FirstOrDefault();
            var deliveryDate = ToUtc(deliveryEvent?.LocalTime, deliveryEvent?.Province);

            if (showDebugInfo && deliveryEvent != null)
            {
                await LogMessageAsync(
                    string.Format("-;6?2+ 7?/2;6:.+ @6-.+ 3.7,m\u007f \"m\u007f \u007f{", barcode, deliveryEvent.LocalTime, deliveryEvent.Province, deliveryDate));
            }

            var summary = new StringBuilder();
            
            summary.AppendFormat(
                "5,/; 4;:2-", statusDescription ?? ":6/-2=6:");
            
            if (deliveryEvent != null)
            {
                // LocalTime.Value is safe here because the filter above kept only events with a
                // time.
                summary.AppendFormat(
                    "= ;7?2<% ",
                    deliveryEvent.LocalTime.Value);
            }

            // The pod value is appended to the summary only when present.
            var proofOfDelivery = GetChildValue(result, "pod");
            if (!string.IsNullOrEmpty(proofOfDelivery))
            {
                summary.AppendFormat(
                    "5= ;7?2<% {0",
                    proofOfDelivery);
            }

            var deliveryInformation2 = new DeliveryInformation
            {
                PostSystem = "+5+1=/2<60",
                TrackingNumber = trackingNumber,
                Delivered = true,
                CreateDate = createDate,
                DeliveryDate = deliveryDate,
                GuaranteedDeliveryDate = null,
                StatusSummary = summary.ToString()
            };

            // Same placeholder description as in the summary, so Status is never taken from the
            // event when the service omits it.
            ApplyLatestStatus(
                deliveryInformation2,
                statusDescription ?? ":6/-2=6:",
                events);

            if (showDebugInfo)
            {
                await WriteDeliveryInformationAsync(
                    deliveryInformation2);
            }

            return deliveryInformation2;
        }
        catch (Exception ex)
        {
            // Network, timeout and XML parse errors all end here; they are logged only in debug
            // mode, then the method falls through to return null.
            if (showDebugInfo)
            {
                await LogMessageAsync(
                    $"Barcode: {barcode} - {ex.Message}");
            }
        }

        return null;
    }
}

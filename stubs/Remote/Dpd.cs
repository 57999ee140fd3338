// Stand-in for DPD's three tracking endpoints: apps.geopostuk.com trackingcore "dpd/parcels" (DPD UK, "DPD" parcels)
// and "ie/parcels" (DPD Ireland, "DPD Ireland" parcels), which take the account's credentials in the XML body, and
// papi.dpd.ie's track API (DPD Ireland), which takes the account's token in the X-Origin-Source-System header;
// answering from the data file's accounts and parcels in each endpoint's XML.
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Remote;

public class Dpd(RemoteData data) : IRemoteService
{
    private static readonly XNamespace Scheduling = "http://www.dpd.co.uk/api/deliveryschedulingservice",
        Identification = "http://www.dpd.co.uk/api/clientidentificationservice",
        History = "http://www.dpd.co.uk/deliveryschedulingservice/trackingserv/pub/v1_003";

    /// <summary>What precedes the account's token in papi.dpd.ie's X-Origin-Source-System header</summary>
    public const string TokenPrefix = "Basic ";

    public string[] Hosts => ["apps.geopostuk.com", "papi.dpd.ie"];

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapPost("/trackingcore/{network:regex(^(dpd|ie)$)}/parcels", async (string network, HttpRequest request) =>
        {
            var body = XElement.Parse($"<request>{await new StreamReader(request.Body).ReadToEndAsync()}</request>");
            var credentials = body.Element(Identification + "Credentials");
            var user = credentials?.Element(Identification + "Username")?.Value;
            var password = credentials?.Element(Identification + "Password")?.Value;
            if (data.Accounts.All(a => a.Service != "DPD" || !string.Equals(a.Key, user, StringComparison.OrdinalIgnoreCase) || a.Secret != password))
                return Results.Content("Unauthorized: unknown user name or wrong password", "text/plain", statusCode: 401);

            var number = body.Descendants(Scheduling + "trackingNumber").FirstOrDefault()?.Value;
            var parcel = data.Parcel(network == "dpd" ? "DPD" : "DPD Ireland", number);
            var response = parcel == null
                ? new XElement(Scheduling + "PerformTrackingFeedPub3Response", new XElement(Scheduling + "Fault", $"No tracking information for parcel {number}"))
                : new XElement(Scheduling + "PerformTrackingFeedPub3Response",
                    new XElement(Scheduling + "TrackingFeedPub3",
                        new XElement(Scheduling + "TrackingHeader",
                            new XElement(Scheduling + "TrackingNumber", parcel.TrackingNumber),
                            new XElement(Scheduling + "TrackingHistory", parcel.Newest.Select(e => new XElement(History + "TrackingHistoryLine",
                                new XElement(History + "historyDate", e.Time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)),
                                new XElement(History + "statusType", parcel.Kind(e) switch { EventKind.Delivered => "Delivered", EventKind.PickedUp => "Collected", _ => "In Transit" }),
                                new XElement(History + "todaysStatus", parcel.Kind(e) == EventKind.Delivered ? "Your parcel has been delivered" : "Your parcel is on its way"),
                                new XElement(History + "statusDescription", e.Description),
                                new XElement(History + "location", $"{e.City} {e.State}".Trim())))))));
            return Results.Content(response.ToString(), "application/xml");
        }).RequireHost("apps.geopostuk.com");

        routes.MapPost("/common/api/track", async (HttpRequest request) =>
        {
            var header = request.Headers["X-Origin-Source-System"].ToString();
            if (!header.StartsWith(TokenPrefix) || data.Account("DPD Ireland", header[TokenPrefix.Length..]) == null)
                return Results.Content("Unauthorized: the token is not valid", "text/plain", statusCode: 401);

            // the request is a bare <tns:trackRequest> with its prefix undeclared, so it is read as text
            var codes = Regex.Matches(await new StreamReader(request.Body).ReadToEndAsync(), @"<(?:\w+:)?parcelCodes>([^<]*)</").Select(m => m.Groups[1].Value.Trim()).ToList();
            var parcels = codes.Select(code => data.Parcel("DPD Ireland", code)).ToList();
            if (parcels.Count == 0 || parcels.Any(p => p == null))
            {
                return Results.Content(new XElement("trackResponse", new XElement("errors", codes.Where(c => data.Parcel("DPD Ireland", c) == null).Select(c =>
                    new XElement("error", new XElement("Code", "PARCEL_NOT_FOUND"), new XElement("Message", $"Parcel {c} not found"))))).ToString(), "application/xml");
            }

            return Results.Content(new XElement("trackResponse", parcels.Select(parcel => new XElement("parcel",
                new XElement("parcelCode", parcel.TrackingNumber),
                new XElement("trackingEvents", parcel.Events.Select(e => new XElement("latestEventDetails",
                    new XElement("code", parcel.Kind(e) switch { EventKind.Delivered => "30", EventKind.PickedUp => "10", _ => "20" }),
                    new XElement("eventTypeName", parcel.Kind(e) == EventKind.Delivered ? "Delivered" : e.Description),
                    new XElement("description", e.Description),
                    new XElement("localDate", e.Time.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)),
                    new XElement("localTime", e.Time.ToString("HH:mm", CultureInfo.InvariantCulture)),
                    new XElement("depot", $"{e.City} {e.State}".Trim()))))))).ToString(), "application/xml");
        }).RequireHost("papi.dpd.ie");
    }
}

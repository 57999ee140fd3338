// Stand-in for Canada Post's tracking web service (soa-gw.canadapost.ca, ct.soa-gw.canadapost.ca for tests): the
// tracking detail of a PIN (Basic auth with the API key "user:password"), answering from the "Canada Post" accounts
// and parcels of the data file in the service's XML, with dates and times as the plugin reads them (19/02/2016, 4:29 PM).
using System.Globalization;
using System.Xml.Linq;

namespace Remote;

public class CanadaPost(RemoteData data) : IRemoteService
{
    private static readonly XNamespace Track = "http://www.canadapost.ca/ws/track-v2", Messages = "http://www.canadapost.ca/ws/messages";

    public string[] Hosts => ["soa-gw.canadapost.ca", "ct.soa-gw.canadapost.ca"];

    private static IResult Message(int status, string code, string description) =>
        Results.Content(new XElement(Messages + "messages", new XElement(Messages + "message", new XElement(Messages + "code", code), new XElement(Messages + "description", description))).ToString(),
            "application/vnd.cpc.track-v2+xml", statusCode: status);

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapGet("/vis/track/pin/{pin}/detail", (string pin, HttpRequest request) =>
        {
            var (user, password) = Tokens.Basic(request);
            if (data.Account("Canada Post", user, password ?? "") == null)
                return Message(401, "E002", "AA001: Unauthorized: the API key is not valid");

            var parcel = data.Parcel("Canada Post", pin);
            if (parcel == null)
                return Message(404, "004", "No Pin History");

            // Each event that is neither a delivery nor a pick-up gets the identifier 0170 here,
            // while Canada Post sends an identifier for each kind of event.
            var detail = new XElement(Track + "tracking-detail",
                new XElement(Track + "pin", parcel.TrackingNumber),
                new XElement(Track + "active-exists", parcel.Delivered ? "0" : "1"),
                new XElement(Track + "archive-exists", parcel.Delivered ? "1" : "0"),
                new XElement(Track + "significant-events", parcel.Newest.Select(e => new XElement(Track + "occurrence",
                    new XElement(Track + "event-identifier", parcel.Kind(e) switch { EventKind.Delivered => "1496", EventKind.PickedUp => "0100", _ => "0170" }),
                    new XElement(Track + "event-date", e.Time.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture)),
                    new XElement(Track + "event-time", e.Time.ToString("h:mm tt", CultureInfo.InvariantCulture)),
                    new XElement(Track + "event-description", parcel.Kind(e) == EventKind.Delivered ? "Item successfully delivered" : e.Description),
                    new XElement(Track + "signatory-name", parcel.Kind(e) == EventKind.Delivered ? parcel.Signatory : null),
                    new XElement(Track + "event-site", e.City),
                    new XElement(Track + "event-province", e.State)))));
            return Results.Content(detail.ToString(), "application/vnd.cpc.track-v2+xml");
        });
    }
}

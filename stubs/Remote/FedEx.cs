// Stand-in for the FedEx APIs (apis.fedex.com): OAuth client-credentials tokens and Track v1 by tracking number,
// answering from the "FedEx" accounts and parcels of the data file in FedEx's JSON (absent members are left out,
// never written as null, as FedEx does).
using System.Text.Json.Nodes;

namespace Remote;

public class FedEx(RemoteData data, Tokens tokens) : IRemoteService
{
    private static readonly TimeSpan Lifetime = TimeSpan.FromHours(1);

    public string[] Hosts => ["apis.fedex.com", "apis-sandbox.fedex.com"];

    private static IResult Errors(int status, string code, string message) =>
        Results.Json(new { transactionId = Guid.NewGuid().ToString(), errors = new[] { new { code, message } } }, statusCode: status);

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapPost("/oauth/token", async (HttpRequest request) =>
        {
            var form = request.HasFormContentType ? await request.ReadFormAsync() : null;
            var account = data.Account("FedEx", form?["client_id"], form?["client_secret"].ToString() ?? "");
            if (account == null)
                return Errors(401, "NOT.AUTHORIZED.ERROR", "The given client credentials were not valid. Please modify your request and try again.");
            if (form["grant_type"] != "client_credentials")
                return Errors(400, "BAD.REQUEST.ERROR", "The given grant_type is not supported.");

            return Results.Json(new { access_token = tokens.Issue("FedEx", account.Key, Lifetime), token_type = "bearer", expires_in = (int)Lifetime.TotalSeconds - 1, scope = "CXS" });
        });

        routes.MapPost("/track/v1/trackingnumbers", async (HttpRequest request) =>
        {
            if (tokens.BearerKey("FedEx", request) == null)
                return Errors(401, "NOT.AUTHORIZED.ERROR", "The given JWT is invalid. Please modify your request and try again.");

            var body = await JsonNode.ParseAsync(request.Body);
            var numbers = (body?["trackingInfo"]?.AsArray() ?? []).Select(info => (string)info?["trackingNumberInfo"]?["trackingNumber"]).ToList();
            if (numbers.Count == 0)
                return Errors(400, "TRACKING.TRACKINGNUMBER.EMPTY", "Please provide tracking number.");

            return Results.Json(new
            {
                transactionId = Guid.NewGuid().ToString(),
                output = new { completeTrackResults = numbers.Select(number => new { trackingNumber = number, trackResults = new[] { Track(number) } }) }
            });
        });
    }

    private object Track(string number)
    {
        var parcel = data.Parcel("FedEx", number);
        if (parcel == null)
        {
            return new
            {
                trackingNumberInfo = new { trackingNumber = number },
                error = new { code = "TRACKING.TRACKINGNUMBER.NOTFOUND", message = "Tracking number cannot be found. Please correct the tracking number and try again." }
            };
        }

        var latest = parcel.Latest;
        // The carrier code is always FDXE here, whatever the parcel, while FedEx names the
        // operating company that handled it, such as FDXG for Ground.
        return new
        {
            trackingNumberInfo = new { trackingNumber = parcel.TrackingNumber, carrierCode = "FDXE" },
            latestStatusDetail = latest == null
                ? new { code = "OC", derivedCode = "OC", statusByLocale = "Label created", description = "Shipment information sent to FedEx", scanLocation = (object)null }
                : new { code = Code(parcel, latest), derivedCode = Code(parcel, latest), statusByLocale = latest.Description, description = latest.Description, scanLocation = Address(latest) },
            destinationLocation = parcel.Destination == null ? null : new
            {
                locationType = "FEDEX_STAFFED",
                locationContactAndAddress = new { contact = new { }, address = Address(parcel.Destination) }
            },
            scanEvents = parcel.Newest.Select(e => new
            {
                date = e.Time.ToString("yyyy-MM-ddTHH:mm:ss"),
                eventType = Code(parcel, e),
                eventDescription = e.Description,
                derivedStatusCode = Code(parcel, e),
                scanLocation = Address(e)
            })
        };
    }

    private static string Code(Parcel parcel, ParcelEvent e) =>
        parcel.Kind(e) switch { EventKind.Delivered => "DL", EventKind.PickedUp => "PU", _ => "IT" };

    private static object Address(Place place) =>
        new { streetLines = new[] { "" }, city = place.City, stateOrProvinceCode = place.State, countryCode = place.Country ?? "", residential = false };
}

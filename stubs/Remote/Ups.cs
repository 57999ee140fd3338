// Stand-in for the UPS APIs (onlinetools.ups.com): OAuth client-credentials tokens (Basic client id:secret) and
// Track v1 details, answering from the "UPS" accounts and parcels of the data file in UPS's JSON.
namespace Remote;

/// <summary>
/// Issues tokens through the shared Tokens store for the UPS account that matches the Basic client
/// id and secret. The track route answers only when that store accepts the bearer token, and builds
/// its reply from the data file's parcel. Unlike the real Track API, each activity has only
/// location, status, date and time, and every event maps to one of three fixed status codes.
/// </summary>
public class Ups(RemoteData data, Tokens tokens) : IRemoteService
{
    private static readonly TimeSpan Lifetime = TimeSpan.FromHours(4);

    public string[] Hosts => ["onlinetools.ups.com", "wwwcie.ups.com"];

    private static IResult Errors(int status, string code, string message) =>
        Results.Json(new { response = new { errors = new[] { new { code, message } } } }, statusCode: status);

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapPost("/security/v1/oauth/token", async (HttpRequest request) =>
        {
            var (clientId, secret) = Tokens.Basic(request);
            var account = data.Account("UPS", clientId, secret ?? "");
            if (account == null)
                return Errors(401, "10401", "ClientId is Invalid");
            if (!request.HasFormContentType || (await request.ReadFormAsync())["grant_type"] != "client_credentials")
                return Errors(400, "10400", "Invalid/Missing grant_type");

            return Results.Json(new
            {
                token_type = "Bearer",
                issued_at = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString(),
                client_id = account.Key,
                access_token = tokens.Issue("UPS", account.Key, Lifetime),
                expires_in = ((int)Lifetime.TotalSeconds).ToString(),
                status = "approved"
            });
        });

        routes.MapGet("/api/track/v1/details/{inquiryNumber}", (string inquiryNumber, HttpRequest request) =>
        {
            if (tokens.BearerKey("UPS", request) == null)
                return Errors(401, "250002", "Invalid Authentication Information.");

            var parcel = data.Parcel("UPS", inquiryNumber);
            if (parcel == null)
                return Errors(404, "TW0001", "Tracking Information Not Found");

            return Results.Json(new
            {
                trackResponse = new
                {
                    shipment = new[]
                    {
                        new
                        {
                            inquiryNumber = parcel.TrackingNumber,
                            package = new[]
                            {
                                new
                                {
                                    trackingNumber = parcel.TrackingNumber,
                                    currentStatus = parcel.Latest == null ? null : Status(parcel, parcel.Latest),
                                    activity = parcel.Newest.Select(e => new
                                    {
                                        location = new { address = new { city = e.City, stateProvince = e.State, countryCode = e.Country, country = e.Country } },
                                        status = Status(parcel, e),
                                        date = e.Time.ToString("yyyyMMdd"),
                                        time = e.Time.ToString("HHmmss")
                                    })
                                }
                            }
                        }
                    }
                }
            });
        });
    }

    private static object Status(Parcel parcel, ParcelEvent e)
    {
        var (type, code, text) = parcel.Kind(e) switch
        {
            EventKind.Delivered => ("D", "011", "Delivered"),
            EventKind.PickedUp => ("P", "038", "Picked Up"),
            _ => ("I", "005", "On the Way")
        };
        return new { type, description = e.Description, code, statusCode = code, simplifiedTextDescription = text };
    }
}

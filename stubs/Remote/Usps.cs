// Stand-in for the USPS APIs (apis.usps.com): OAuth 2.0 tokens (client credentials and refresh token grants) and
// Tracking v3r2, answering from the "USPS" accounts and parcels of the data file in USPS's JSON.
using System.Text.Json;

namespace Remote;

/// <summary>
/// Answers two USPS routes from the data file: the token route looks up the "USPS" account by
/// client id and secret, then rejects a refresh token not issued to that account, then rejects any
/// other grant type. The tracking route demands a bearer token issued by the token route and
/// returns one entry per inquiry; an unknown number becomes an entry carrying a 404 error inside a
/// successful response.
/// </summary>
public class Usps(RemoteData data, Tokens tokens) : IRemoteService
{
    private static readonly TimeSpan AccessLifetime = TimeSpan.FromHours(8), RefreshLifetime = TimeSpan.FromDays(7);

    public string[] Hosts => ["apis.usps.com"];

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapPost("/oauth2/v3/token", async (HttpRequest request) =>
        {
            var fields = request.HasFormContentType
                ? (await request.ReadFormAsync()).ToDictionary(f => f.Key, f => f.Value.ToString())
                : await JsonSerializer.DeserializeAsync<Dictionary<string, string>>(request.Body) ?? new();
            var account = data.Account("USPS", fields.GetValueOrDefault("client_id"), fields.GetValueOrDefault("client_secret") ?? "");
            if (account == null)
                return Results.Json(new { error = "invalid_client", error_description = "Client authentication failed: unknown client or wrong secret" }, statusCode: 401);

            var grant = fields.GetValueOrDefault("grant_type");
            if (grant == "refresh_token" && tokens.KeyOf("USPS-refresh", fields.GetValueOrDefault("refresh_token")) != account.Key)
                return Results.Json(new { error = "invalid_grant", error_description = "The refresh token is invalid or expired" }, statusCode: 400);
            if (grant != "client_credentials" && grant != "refresh_token")
                return Results.Json(new { error = "unsupported_grant_type", error_description = $"Grant type '{grant}' is not supported" }, statusCode: 400);

            return Results.Json(new
            {
                access_token = tokens.Issue("USPS", account.Key, AccessLifetime),
                token_type = "Bearer",
                issued_at = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
                expires_in = (int)AccessLifetime.TotalSeconds,
                refresh_token = grant == "refresh_token" ? fields["refresh_token"] : tokens.Issue("USPS-refresh", account.Key, RefreshLifetime),
                refresh_token_expires_in = (int)RefreshLifetime.TotalSeconds,
                status = "approved",
                issuer = "api.usps.com",
                client_id = account.Key
            });
        });

        routes.MapPost("/tracking/v3r2/tracking", async (HttpRequest request) =>
        {
            if (tokens.BearerKey("USPS", request) == null)
                return Results.Json(new { apiVersion = "v3r2", error = new { code = "401", message = "Unauthorized", errors = new[] { new { title = "Invalid token", detail = "The access token is missing, invalid or expired" } } } }, statusCode: 401);

            var inquiries = await JsonSerializer.DeserializeAsync<List<Dictionary<string, string>>>(request.Body) ?? new();
            return Results.Json(inquiries.Select(inquiry => Track(inquiry.GetValueOrDefault("trackingNumber"))));
        });
    }

    private object Track(string trackingNumber)
    {
        var parcel = data.Parcel("USPS", trackingNumber);
        if (parcel == null)
        {
            return new
            {
                trackingNumber,
                statusCode = "404",
                error = new { code = "404", message = "The tracking number may be incorrect or the status update is not yet available.", errors = new[] { new { title = "Not found", detail = $"No record of {trackingNumber}" } } }
            };
        }

        var latest = parcel.Latest;
        var category = latest == null ? "Pre-Shipment" : parcel.Delivered ? "Delivered" : "In Transit";
        return new
        {
            trackingNumber = parcel.TrackingNumber,
            statusCode = "200",
            statusCategory = category,
            status = latest?.Description ?? "Label Created, not yet in system",
            statusSummary = latest == null
                ? "A shipping label has been prepared for your item."
                : $"{category}: {latest.Description}, {latest.City} {latest.State}, {latest.Time:MMMM d, yyyy, h:mm tt}.",
            trackingEvents = parcel.Newest.Select(e => new
            {
                eventType = e.Description,
                eventTimestamp = e.Time.ToString("yyyy-MM-ddTHH:mm:ss"),
                eventCity = e.City,
                eventState = e.State,
                eventCountry = e.Country,
                eventCode = parcel.Kind(e) switch { EventKind.Delivered => "01", EventKind.PickedUp => "OA", _ => "10" }
            })
        };
    }
}

// Stand-in for Australia Post's shipping API (digitalapi.auspost.com.au): tracking by ids with the AUTH-KEY header,
// answering from the "Australia Post" accounts and parcels of the data file in its JSON (events newest first).
namespace Remote;

public class AustraliaPost(RemoteData data) : IRemoteService
{
    public string[] Hosts => ["digitalapi.auspost.com.au"];

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapGet("/shipping/v1/track", (HttpRequest request) =>
        {
            if (data.Account("Australia Post", request.Headers["AUTH-KEY"]) == null)
                return Results.Json(new { errors = new[] { new { code = "401", name = "UNAUTHORISED", message = "The AUTH-KEY is not valid" } } }, statusCode: 401);

            var ids = request.Query["tracking_ids"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            return Results.Json(new { tracking_results = ids.Select(Track) });
        });
    }

    private object Track(string id)
    {
        var parcel = data.Parcel("Australia Post", id);
        if (parcel == null)
            return new { tracking_id = id, errors = new[] { new { code = "ESB-10001", name = "Invalid tracking ID" } } };

        // Only four statuses come out, chosen by the delivered flag and the event count, while
        // Australia Post reports more.
        var status = parcel.Delivered ? "Delivered" : parcel.Events.Count > 1 ? "In transit" : parcel.Events.Count == 1 ? "Initiated" : "Created";
        return new
        {
            tracking_id = id,
            status,
            trackable_items = new[]
            {
                new
                {
                    article_id = parcel.TrackingNumber,
                    events = parcel.Newest.Select(e => new { location = $"{e.City} {e.State}".Trim(), description = e.Description, date = e.Time.ToString("yyyy-MM-ddTHH:mm:ss") }),
                    status
                }
            }
        };
    }
}

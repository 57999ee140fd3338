// Stand-in for Fastway's API v4 (api.fastway.org): the proof of delivery of a label (ApiKey in the query),
// answering from the "Fastway" accounts and parcels of the data file in its JSON.
namespace Remote;

public class Fastway(RemoteData data) : IRemoteService
{
    public string[] Hosts => ["api.fastway.org"];

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapGet("/v4/tracktrace/pod/{label}", (string label, HttpRequest request) =>
        {
            if (data.Account("Fastway", request.Query["ApiKey"]) == null)
                return Results.Json(new { error = "Invalid API key" }, statusCode: 401);

            var parcel = data.Parcel("Fastway", label);
            if (parcel == null)
                return Results.Json(new { error = $"Label {label} not found" }, statusCode: 404);

            var delivery = parcel.Delivered ? parcel.Latest : null;
            return Results.Json(new
            {
                Results = new
                {
                    LabelNumber = parcel.TrackingNumber,
                    PODFlag = delivery != null ? "Y" : "N",
                    PODDateTime = delivery?.Time.ToString("yyyy-MM-ddTHH:mm:ss"),
                    PODName = delivery != null ? parcel.Signatory : null,
                    BrName = (delivery ?? parcel.Latest)?.City,
                    Description = parcel.Latest?.Description
                }
            });
        });
    }
}

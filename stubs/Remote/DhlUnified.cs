// Stand-in for DHL's Shipment Tracking - Unified API (api-eu.dhl.com): shipments by tracking number (and service)
// with the DHL-API-Key header, answering from the "DHL" accounts and parcels of the data file in its JSON.
namespace Remote;

public class DhlUnified(RemoteData data) : IRemoteService
{
    public string[] Hosts => ["api-eu.dhl.com", "api.dhl.com"];

    private static IResult Problem(int status, string title, string detail) =>
        Results.Json(new { title, status, detail }, statusCode: status, contentType: "application/problem+json");

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapGet("/track/shipments", (HttpRequest request) =>
        {
            if (data.Account("DHL", request.Headers["DHL-API-Key"]) == null)
                return Problem(401, "Unauthorized", "Unauthorized for given resource.");

            var service = request.Query["service"].ToString();
            var parcel = data.Parcel("DHL", request.Query["trackingNumber"]);
            if (parcel == null || service.Length > 0 && parcel.Service != null && !string.Equals(service, parcel.Service, StringComparison.OrdinalIgnoreCase))
                return Problem(404, "No result found", "No shipment with given tracking number found.");

            // A parcel whose record names no service is answered with the service parcel-de,
            // whereas DHL reports the service that actually carries the shipment.
            return Results.Json(new
            {
                shipments = new[]
                {
                    new
                    {
                        id = parcel.TrackingNumber,
                        service = parcel.Service ?? "parcel-de",
                        status = parcel.Latest == null
                            ? (object)new { statusCode = "pre-transit", status = "PRE-TRANSIT", description = "The shipment data has been sent to DHL" }
                            : Status(parcel, parcel.Latest),
                        destination = parcel.Destination == null ? null : Location(parcel.Destination),
                        events = parcel.Newest.Select(e => Status(parcel, e))
                    }
                }
            });
        });
    }

    private static object Location(Place place) =>
        new { address = new { addressLocality = $"{place.City} {place.State}".Trim(), countryCode = place.Country } };

    private static object Status(Parcel parcel, ParcelEvent e)
    {
        var (statusCode, status) = parcel.Kind(e) switch
        {
            EventKind.Delivered => ("delivered", "DELIVERED"),
            EventKind.PickedUp => ("pre-transit", "PROCESSED"),
            _ => ("transit", "IN TRANSIT")
        };
        return new
        {
            timestamp = e.Time.ToString("yyyy-MM-ddTHH:mm:ss"),
            location = Location(e),
            statusCode,
            status,
            description = e.Description,
            remark = parcel.Kind(e) == EventKind.Delivered && parcel.Signatory != null ? $"Signed for by {parcel.Signatory}" : null
        };
    }
}

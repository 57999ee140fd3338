// Stand-in for Leopards Courier's merchant API (merchantapi.leopardscourier.com): trackBookedPacket with app_id and
// api_key in the query, answering from the "Leopards" accounts and parcels of the data file in its JSON envelope
// (STATUS "2" with packet_list on success, another STATUS with error otherwise; tracking detail newest first).
using System.Globalization;

namespace Remote;

public class Leopards(RemoteData data) : IRemoteService
{
    public string[] Hosts => ["merchantapi.leopardscourier.com"];

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapGet("/api/trackBookedPacket/format/json", (HttpRequest request) =>
        {
            if (data.Account("Leopards", request.Query["app_id"], request.Query["api_key"].ToString()) == null)
                return Results.Json(new { STATUS = "0", error = "Invalid API Key or Password" });

            var numbers = request.Query["track_numbers"].ToString().Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
            var parcels = numbers.Select(n => data.Parcel("Leopards", n)).ToList();
            if (parcels.Count == 0 || parcels.Any(p => p == null))
                return Results.Json(new { STATUS = "0", error = $"No record found for {string.Join(",", numbers.Where(n => data.Parcel("Leopards", n) == null))}" });

            return Results.Json(new
            {
                STATUS = "2",
                error = "0",
                packet_list = parcels.Select(parcel => new
                {
                    track_number = parcel.TrackingNumber,
                    status = parcel.Delivered ? "Consignment Delivered" : parcel.Events.Count > 1 ? "Dispatched" : "Being Processed",
                    destination_city_name = parcel.Destination?.City,
                    Tracking_Detail = parcel.Newest.Select(e => new
                    {
                        Status = parcel.Kind(e) == EventKind.Delivered ? "Delivered" : parcel.Kind(e) == EventKind.PickedUp ? "Pickup Request Sent" : "Dispatched",
                        Activity_type = e.Description,
                        Reason = parcel.Kind(e) == EventKind.Delivered ? parcel.Signatory : null,
                        date = e.Time.ToString("d-M-yyyy", CultureInfo.InvariantCulture),
                        time = e.Time.ToString("hh:mm:ss tt", CultureInfo.InvariantCulture)
                    })
                })
            });
        });
    }
}

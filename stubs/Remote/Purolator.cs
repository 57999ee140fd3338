// Stand-in for Purolator's tracking web service (webservices.purolator.com, devwebservices.purolator.com):
// TrackPackagesByPin over SOAP 1.2 (application/soap+xml, else 415) with Basic auth (key:password), answering from the "Purolator" accounts and
// parcels of the data file in the service's XML.
using System.Xml.Linq;

namespace Remote;

public class Purolator(RemoteData data) : IRemoteService
{
    private static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope", Types = "http://purolator.com/pws/datatypes/v1";

    public string[] Hosts => ["webservices.purolator.com", "devwebservices.purolator.com"];

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapPost("/EWS/V1/Tracking/TrackingService.asmx", async (HttpRequest request) =>
        {
            if (request.ContentType?.StartsWith("application/soap+xml") != true)
                return Results.Content("Unsupported media type: a SOAP 1.2 request is application/soap+xml", "text/plain", statusCode: 415);
            var (key, password) = Tokens.Basic(request);
            if (data.Account("Purolator", key, password ?? "") == null)
                return Results.Content("Unauthorized: the key or password is not valid", "text/plain", statusCode: 401);

            var envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, default);
            var pins = envelope.Descendants().Where(e => e.Name.LocalName == "Pin").Select(e => e.Elements().FirstOrDefault(v => v.Name.LocalName == "Value")?.Value).ToList();
            var parcels = pins.Select(pin => data.Parcel("Purolator", pin)).Where(p => p != null).ToList();
            var errors = pins.Where(pin => data.Parcel("Purolator", pin) == null).Select(pin => new XElement(Types + "Message",
                new XElement(Types + "Code", "3001000"),
                new XElement(Types + "Description", $"No tracking information found for PIN {pin}")));

            var response = new XElement(Types + "TrackPackagesByPinResponse",
                new XElement(Types + "ResponseInformation", new XElement(Types + "Errors", errors), new XElement(Types + "InformationalMessages")),
                new XElement(Types + "TrackingInformationList", parcels.Select(parcel => new XElement(Types + "TrackingInformation",
                    new XElement(Types + "Package",
                        new XElement(Types + "Pin", new XElement(Types + "Value", parcel.TrackingNumber)),
                        new XElement(Types + "TrackingEventList", parcel.Newest.Select(e => Event(parcel, e))))))));
            return Results.Content(new XElement(Soap + "Envelope", new XElement(Soap + "Body", response)).ToString(), "application/soap+xml; charset=utf-8");
        });
    }

    private static XElement Event(Parcel parcel, ParcelEvent e)
    {
        var (element, scanType) = parcel.Kind(e) switch
        {
            EventKind.Delivered => ("DeliveryTrackingEvent", "Delivery"),
            EventKind.PickedUp => ("ProofOfPickUpTrackingEvent", "ProofOfPickUp"),
            _ => ("OtherTrackingEvent", "Other")
        };
        return new XElement(Types + element,
            new XElement(Types + "ScanType", scanType),
            new XElement(Types + "ScanTypeDescription", e.Description),
            new XElement(Types + "Location", new XElement(Types + "Identifier", $"{e.City} {e.State}".Trim())),
            new XElement(Types + "LocalScanDateTime", e.Time.ToString("yyyy-MM-ddTHH:mm:ss")),
            scanType == "Delivery" && parcel.Signatory != null ? new XElement(Types + "DeliverySignature", new XElement(Types + "FullName", parcel.Signatory)) : null);
    }
}

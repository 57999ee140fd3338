// Stand-in for the Stamps.com postage web service (SWS/IM v72 over SOAP 1.1; swsim.stamps.com and its testing host
// swsim.testing.stamps.com): AuthenticateUser, GetAccountInfo, GetRates, CreateIndicium, CancelIndicium, TrackShipment
// and PurchasePostage. It keeps the "StampsAccounts" of the data file (username, password, postage balance) in memory,
// computes rates from the weight, service and ZIP codes of the request, draws a label's postage from the account's
// balance and gives it back when the label is cancelled, serves each label as a PDF at the URL it returns, and tracks
// the labels it made (and the data file's "USPS" parcels). A purchase of postage is answered as not paid: only a call
// to /stand-in/stamps/approve-purchase (a test's own) lets the account's next purchase through.
using System.Collections.Concurrent;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Remote;

/// <summary>
/// Every SOAP call reaches one POST route, which takes the first element of the Body, finds the
/// account from its Credentials or from an Authenticator issued earlier, and picks the answer by
/// that element's name. Creating labels, cancelling them and buying postage change the shared
/// accounts and labels under one lock. Unlike the real service, any operation not named in the
/// switch comes back as a client fault.
/// </summary>
public class StampsAccount
{
    public string Username { get; set; }
    public string Password { get; set; }
    public decimal PostageBalance { get; set; }
    public decimal ControlTotal { get; set; }
    public string Email { get; set; }
    /// <summary>Set only by a test's own call: the next purchase is paid</summary>
    public bool PurchaseApproved { get; set; }
}

public class StampsLabel
{
    public Guid StampsTxId { get; set; }
    public string TrackingNumber { get; set; }
    public string Username { get; set; }
    public string Service { get; set; }
    public decimal Amount { get; set; }
    public bool Cancelled { get; set; }
    public DateTime Created { get; set; }
    public XElement From { get; set; }
    public XElement To { get; set; }
}

public class Stamps : IRemoteService
{
    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", Sw = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72";
    private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

    /// <summary>Service code, base price, price a pound, whether the zone counts, delivery days, most pounds it takes</summary>
    private static readonly (string Code, decimal Base, decimal PerPound, bool Zoned, string Days, decimal MaxPounds)[] Services =
    [
        ("US-FC", 3.50m, 4.00m, true, "2-5", 0.8125m),
        ("US-PM", 7.50m, 1.20m, true, "1-3", 70m),
        ("US-XM", 26.00m, 3.00m, true, "1-2", 70m),
        ("US-PS", 6.80m, 0.90m, true, "2-8", 70m),
        ("US-MM", 3.65m, 0.70m, false, "2-8", 70m),
        ("US-LM", 3.47m, 0.66m, false, "2-8", 70m)
    ];

    private static readonly Dictionary<string, decimal> AddOnPrices = new() { ["US-A-DC"] = 0.90m, ["US-A-SC"] = 3.10m, ["SC-A-HP"] = 0m };

    private readonly RemoteData _data;
    private readonly List<StampsAccount> _accounts;
    private readonly ConcurrentDictionary<string, StampsLabel> _labels = new(StringComparer.OrdinalIgnoreCase);
    private readonly ConcurrentDictionary<string, string> _authenticators = new();
    private readonly object _lock = new();

    public Stamps(RemoteData data)
    {
        _data = data;
        _accounts = data.Section<List<StampsAccount>>("StampsAccounts") ?? new();
        foreach (var account in _accounts.Where(a => a.ControlTotal == 0))
            account.ControlTotal = account.PostageBalance;
    }

    public string[] Hosts => ["swsim.stamps.com", "swsim.testing.stamps.com"];

    public void Map(IEndpointRouteBuilder routes)
    {
        routes.MapPost("/swsim/swsimv72.asmx", async (HttpRequest request) =>
        {
            var envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, default);
            var call = envelope.Root?.Element(Soap + "Body")?.Elements().FirstOrDefault();
            if (call == null)
                return Fault("soap:Client", "The request has no SOAP body.");
            try
            {
                var account = Authenticate(call);
                var answer = call.Name.LocalName switch
                {
                    "AuthenticateUser" => new XElement(Sw + "AuthenticateUserResponse", Authenticator(account),
                        new XElement(Sw + "LastLoginTime", DateTime.UtcNow.ToString("s", Invariant)), new XElement(Sw + "ClearCredential", false),
                        new XElement(Sw + "LoginBannerText", ""), new XElement(Sw + "PasswordExpired", false), new XElement(Sw + "CodewordsSet", true)),
                    "GetAccountInfo" => new XElement(Sw + "GetAccountInfoResponse", Authenticator(account),
                        new XElement(Sw + "AccountInfo", new XElement(Sw + "CustomerID", 1000 + _accounts.IndexOf(account)), new XElement(Sw + "MeterNumber", 2000 + _accounts.IndexOf(account)),
                            new XElement(Sw + "UserID", 3000 + _accounts.IndexOf(account)), Balance(account)),
                        new XElement(Sw + "CustomerEmail", account.Email)),
                    "GetRates" => GetRates(call, account),
                    "CreateIndicium" => CreateIndicium(call, account, request),
                    "CancelIndicium" => CancelIndicium(call, account),
                    "TrackShipment" => TrackShipment(call, account),
                    "PurchasePostage" => PurchasePostage(call, account),
                    _ => throw new StampsFault($"The stand-in does not answer {call.Name.LocalName}.")
                };
                return Results.Content(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer)).ToString(), "text/xml; charset=utf-8");
            }
            catch (StampsFault fault)
            {
                return Fault("soap:Client", fault.Message);
            }
        });

        // The PDF is a plain text page built by Pdf with the service, postage, addresses and
        // tracking number. Unlike a real Stamps.com label, it has no postage indicium or barcode.
        routes.MapGet("/swsim/labels/{stampsTxId:guid}.pdf", (Guid stampsTxId) =>
        {
            var label = _labels.Values.FirstOrDefault(l => l.StampsTxId == stampsTxId);
            return label == null ? Results.NotFound() : Results.File(Pdf(label), "application/pdf");
        });

        // a test's own call: the account's next purchase of postage is paid
        routes.MapPost("/stand-in/stamps/approve-purchase", (string username) =>
        {
            var account = _accounts.FirstOrDefault(a => a.Username == username);
            if (account == null)
                return Results.NotFound();
            lock (_lock)
                account.PurchaseApproved = true;
            return Results.Ok();
        });
    }

    private sealed class StampsFault(string message) : Exception(message);

    private static IResult Fault(string code, string message) =>
        Results.Content(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body",
            new XElement(Soap + "Fault", new XElement("faultcode", code), new XElement("faultstring", message)))).ToString(), "text/xml; charset=utf-8", statusCode: 500);

    private static string Value(XElement parent, string name) => parent?.Element(Sw + name)?.Value;

    private static decimal Number(XElement parent, string name) =>
        decimal.TryParse(Value(parent, name), NumberStyles.Float, Invariant, out var value) ? value : 0m;

    /// <summary>The account of the call's Credentials (or of an Authenticator it issued)</summary>
    private StampsAccount Authenticate(XElement call)
    {
        var credentials = call.Element(Sw + "Credentials");
        var account = credentials != null
            ? _accounts.FirstOrDefault(a => a.Username == Value(credentials, "Username") && a.Password == Value(credentials, "Password"))
            : _authenticators.TryGetValue(Value(call, "Authenticator") ?? "", out var username) ? _accounts.FirstOrDefault(a => a.Username == username) : null;
        return account ?? throw new StampsFault("Invalid username or password.");
    }

    private XElement Authenticator(StampsAccount account)
    {
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
        _authenticators[token] = account.Username;
        return new XElement(Sw + "Authenticator", token);
    }

    private static XElement Balance(StampsAccount account) =>
        new(Sw + "PostageBalance", new XElement(Sw + "AvailablePostage", account.PostageBalance.ToString(Invariant)), new XElement(Sw + "ControlTotal", account.ControlTotal.ToString(Invariant)));

    /// <summary>Zone 1 to 8 from how far apart the two ZIP codes' first three digits are</summary>
    private static int Zone(string fromZip, string toZip) =>
        int.TryParse(fromZip?.Trim().PadRight(3)[..3], out var from) && int.TryParse(toZip?.Trim().PadRight(3)[..3], out var to) ? 1 + Math.Min(7, Math.Abs(from - to) / 100) : 8;

    /// <summary>The rate of a service for the request's weight and ZIP codes, or null when the parcel is too heavy for it</summary>
    private static decimal? Price((string Code, decimal Base, decimal PerPound, bool Zoned, string Days, decimal MaxPounds) service, decimal pounds, int zone)
    {
        if (pounds > service.MaxPounds)
            return null;
        var charged = service.Code == "US-FC" ? Math.Ceiling(pounds * 16) / 16 : Math.Max(1, Math.Ceiling(pounds));
        var zoneFactor = service.Zoned ? 1 + (zone - 1) * 0.15m : 1;
        return Math.Round(service.Base + service.PerPound * charged * zoneFactor, 2);
    }

    private static decimal Pounds(XElement rate)
    {
        var pounds = Number(rate, "WeightLb") + Number(rate, "WeightOz") / 16;
        return pounds > 0 ? pounds : throw new StampsFault("The weight of the parcel is required (WeightLb or WeightOz).");
    }

    private static XElement Rate(XElement request, string code, decimal amount, string days) =>
        new(Sw + "Rate",
            new XElement(Sw + "FromZIPCode", Value(request, "FromZIPCode")), new XElement(Sw + "ToZIPCode", Value(request, "ToZIPCode")),
            new XElement(Sw + "ToCountry", Value(request, "ToCountry")), new XElement(Sw + "ToState", Value(request, "ToState")),
            new XElement(Sw + "Amount", amount.ToString(Invariant)), new XElement(Sw + "ServiceType", code), new XElement(Sw + "DeliverDays", days),
            new XElement(Sw + "WeightLb", Value(request, "WeightLb") ?? "0"), new XElement(Sw + "WeightOz", Value(request, "WeightOz") ?? "0"),
            new XElement(Sw + "PackageType", Value(request, "PackageType") ?? "Package"),
            new XElement(Sw + "ShipDate", Value(request, "ShipDate") ?? DateTime.Today.ToString("s", Invariant)),
            new XElement(Sw + "AddOns", AddOnPrices.Where(a => a.Value > 0 && !(code == "US-XM" && a.Key == "US-A-DC")).Select(a =>
                new XElement(Sw + "AddOnV12", new XElement(Sw + "Amount", a.Value.ToString(Invariant)), new XElement(Sw + "AddOnType", a.Key)))));

    private XElement GetRates(XElement call, StampsAccount account)
    {
        var request = call.Element(Sw + "Rate") ?? throw new StampsFault("The Rate is required.");
        var pounds = Pounds(request);
        var zone = Zone(Value(request, "FromZIPCode"), Value(request, "ToZIPCode"));
        var asked = Value(request, "ServiceType");
        var rates = Services.Where(s => string.IsNullOrEmpty(asked) || asked == "Unknown" || s.Code == asked)
            .Select(s => (s, amount: Price(s, pounds, zone))).Where(r => r.amount.HasValue)
            .Select(r => Rate(request, r.s.Code, r.amount.Value, r.s.Days));
        return new XElement(Sw + "GetRatesResponse", Authenticator(account), new XElement(Sw + "Rates", rates));
    }

    private XElement CreateIndicium(XElement call, StampsAccount account, HttpRequest http)
    {
        var request = call.Element(Sw + "Rate") ?? throw new StampsFault("The Rate is required.");
        var code = Value(request, "ServiceType");
        var service = Services.FirstOrDefault(s => s.Code == code);
        if (service.Code == null)
            throw new StampsFault($"The service type '{code}' is not valid for this shipment.");
        var postage = Price(service, Pounds(request), Zone(Value(request, "FromZIPCode"), Value(request, "ToZIPCode")))
                      ?? throw new StampsFault($"The parcel is too heavy for {code}.");
        var addOns = request.Element(Sw + "AddOns")?.Elements().Select(a => Value(a, "AddOnType")).ToList() ?? new();
        // Add-ons are charged from the fixed AddOnPrices table. An add-on type that is not in that
        // table adds nothing here instead of being refused.
        postage += addOns.Sum(a => AddOnPrices.GetValueOrDefault(a));
        var sample = Value(call, "SampleOnly") == "true";

        StampsLabel label;
        lock (_lock)
        {
            if (!sample && account.PostageBalance < postage)
                throw new StampsFault($"Insufficient postage: the label costs {postage.ToString(Invariant)} and the balance is {account.PostageBalance.ToString(Invariant)}.");
            label = new StampsLabel
            {
                StampsTxId = Guid.NewGuid(),
                TrackingNumber = "9400" + string.Concat(Enumerable.Range(0, 18).Select(_ => RandomNumberGenerator.GetInt32(10))),
                Username = account.Username,
                Service = code,
                Amount = sample ? 0 : postage,
                Created = DateTime.UtcNow,
                From = call.Element(Sw + "From"),
                To = call.Element(Sw + "To")
            };
            account.PostageBalance -= label.Amount;
            _labels[label.TrackingNumber] = label;
        }

        return new XElement(Sw + "CreateIndiciumResponse", Authenticator(account),
            new XElement(Sw + "IntegratorTxID", Value(call, "IntegratorTxID")),
            new XElement(Sw + "TrackingNumber", label.TrackingNumber),
            Rate(request, code, postage, service.Days),
            new XElement(Sw + "StampsTxID", label.StampsTxId),
            new XElement(Sw + "URL", $"https://{http.Host}/swsim/labels/{label.StampsTxId}.pdf"),
            Balance(account));
    }

    /// <summary>The label the call names by its TrackingNumber or StampsTxID</summary>
    private StampsLabel Label(XElement call, StampsAccount account)
    {
        var number = Value(call, "TrackingNumber");
        var label = number != null ? _labels.GetValueOrDefault(number) : _labels.Values.FirstOrDefault(l => l.StampsTxId.ToString() == Value(call, "StampsTxID"));
        return label != null && label.Username == account.Username ? label : null;
    }

    private XElement CancelIndicium(XElement call, StampsAccount account)
    {
        var label = Label(call, account) ?? throw new StampsFault("The indicium is not found for this account.");
        lock (_lock)
        {
            if (label.Cancelled)
                throw new StampsFault($"The indicium {label.TrackingNumber} has already been cancelled.");
            label.Cancelled = true;
            account.PostageBalance += label.Amount;
        }
        return new XElement(Sw + "CancelIndiciumResponse", Authenticator(account));
    }

    private XElement TrackShipment(XElement call, StampsAccount account)
    {
        IEnumerable<XElement> events;
        var label = Label(call, account);
        if (label != null)
        {
            var to = label.To;
            events = [Event(label.Created, label.Cancelled ? "Label cancelled, postage refunded" : "Shipping Label Created, USPS Awaiting Item",
                "ElectronicNotification", Value(label.From, "City"), Value(label.From, "State"), Value(label.From, "ZIPCode"), "United States", null)];
        }
        else
        {
            var parcel = _data.Parcel("USPS", Value(call, "TrackingNumber")) ?? throw new StampsFault("No tracking information is found for this tracking number.");
            events = parcel.Newest.Select(e => Event(e.Time, e.Description, parcel.Kind(e) switch
            {
                EventKind.Delivered => "Delivered",
                EventKind.PickedUp => "AcceptOrPickup",
                _ => "Enroute"
            }, e.City, e.State, null, e.Country == "US" ? "United States" : e.Country, parcel.Kind(e) == EventKind.Delivered ? parcel.Signatory : null));
        }
        return new XElement(Sw + "TrackShipmentResponse", Authenticator(account), new XElement(Sw + "TrackingEvents", events));
    }

    private static XElement Event(DateTime time, string description, string type, string city, string state, string zip, string country, string signedBy) =>
        new(Sw + "TrackingEvent", new XElement(Sw + "Timestamp", time.ToString("s", Invariant)), new XElement(Sw + "Event", description),
            new XElement(Sw + "TrackingEventType", type), new XElement(Sw + "City", city), new XElement(Sw + "State", state), new XElement(Sw + "Zip", zip),
            new XElement(Sw + "Country", country), new XElement(Sw + "SignedBy", signedBy), new XElement(Sw + "AuthorizedAgent", false));

    private XElement PurchasePostage(XElement call, StampsAccount account)
    {
        var amount = Number(call, "PurchaseAmount");
        if (amount <= 0)
            throw new StampsFault("The purchase amount must be greater than zero.");
        lock (_lock)
        {
            if (!account.PurchaseApproved)
                throw new StampsFault("Purchase rejected: the payment for the postage was not made.");
            account.PurchaseApproved = false;
            account.PostageBalance += amount;
            account.ControlTotal += amount;
        }
        return new XElement(Sw + "PurchasePostageResponse", Authenticator(account), new XElement(Sw + "PurchaseStatus", "Success"),
            new XElement(Sw + "TransactionID", RandomNumberGenerator.GetInt32(100000, 999999)), Balance(account));
    }

    /// <summary>A one-page PDF label: service, postage, tracking number and the two addresses</summary>
    private static byte[] Pdf(StampsLabel label)
    {
        static string Line(XElement address) =>
            address == null ? "" : string.Join(", ", new[] { $"{Value(address, "FirstName")} {Value(address, "LastName")}".Trim(), Value(address, "Address1"), Value(address, "City"), Value(address, "State"), Value(address, "ZIPCode") }.Where(s => !string.IsNullOrWhiteSpace(s)));
        static string Escape(string text) => text.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");

        var lines = new[] { $"USPS {label.Service}  Postage {label.Amount.ToString("0.00", Invariant)}", "FROM: " + Line(label.From), "TO: " + Line(label.To), "TRACKING #: " + label.TrackingNumber };
        var content = "BT /F1 12 Tf 20 260 Td 16 TL " + string.Concat(lines.Select(l => $"({Escape(l)}) Tj T* ")) + "ET";
        var objects = new[]
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 432 288] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            $"<< /Length {Encoding.ASCII.GetByteCount(content)} >>\nstream\n{content}\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
        };
        var pdf = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (var i = 0; i < objects.Length; i++)
        {
            offsets.Add(Encoding.ASCII.GetByteCount(pdf.ToString()));
            pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
        }
        var xref = Encoding.ASCII.GetByteCount(pdf.ToString());
        pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
        foreach (var offset in offsets)
            pdf.Append($"{offset:D10} 00000 n \n");
        pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(pdf.ToString());
    }
}

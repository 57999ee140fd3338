/*
 * Runs each carrier's checker end to end against the remote services. Data builds their data file
 * from Carriers: one delivered and one in-transit parcel per entry, plus the parcel for the sync
 * test. Order ids come from positions in Shipments, so that one list drives the seed (EditSeed),
 * each test's lookups (OrderOf) and, through Unknown, the error cases. A test enables a carrier
 * with AdminAsync, starts a check through an admin JSON action or the schedule task, then reads
 * the host's database with SQL. Every test in the class shares the host and its database, so each
 * case works on its own order and configures the plugin again first.
 */
using System.Globalization;
using System.Net;
using System.Text.Json.Nodes;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;
using static MelveVo.Tests.CheckingDeliveryStatusTests;

namespace MelveVo.Tests;

/// <summary>
/// Plugin 001's carriers through the running host and stubs/Remote with a data file of this test's own: each carrier's
/// checker, its client and the stand-in answering as that carrier. The seed gets orders 3001... (customer jane, payment
/// pending, so only the plugin completes them), each with one shipment created 5 days ago.
/// </summary>
public class CarrierTests : IClassFixture<CarrierTests.Servers>
{
    //the host runs under a French-Canadian culture, as a Canadian shop's server may: the carriers' dates don't depend on it
    public class Servers() : HostWithRemote(Data, EditSeed, [("LANG", "fr_CA.UTF-8")]);

    /// <summary>
    /// Times of the last event of a delivered and an in-transit parcel. Delivered is also the
    /// delivery date expected for every carrier except Purolator, whose entry gives its own.
    /// </summary>
    private const string Delivered = "2026-11-20T15:45:00", InTransit = "2026-11-19T08:10:00";

    /// <summary>
    /// Every parcel has two events: a pickup in Ottawa on the 18th, then either the delivery
    /// (Delivered) or an arrival at a sort facility (InTransit), both in Toronto. The signatory is
    /// set only for a delivered parcel.
    /// </summary>
    private static JsonObject Parcel(string carrier, string number, bool delivered) => new()
    {
        ["Carrier"] = carrier, ["TrackingNumber"] = number, ["Delivered"] = delivered, ["Signatory"] = delivered ? "A RECEIVER" : null,
        ["Destination"] = new JsonObject { ["City"] = "TORONTO", ["State"] = "ON", ["Country"] = "CA" },
        ["Events"] = new JsonArray(
            new JsonObject { ["Time"] = "2026-11-18T09:00:00", ["Description"] = "Picked up", ["City"] = "OTTAWA", ["State"] = "ON", ["Country"] = "CA" },
            new JsonObject { ["Time"] = delivered ? Delivered : InTransit, ["Description"] = delivered ? "Delivered to the front door" : "Arrived at sort facility", ["City"] = "TORONTO", ["State"] = "ON", ["Country"] = "CA" })
    };

    /// <summary>Per carrier: the settings that enable it alone, a delivered number, a number in transit, and the delivery date the host should keep (UTC)</summary>
    public static readonly Dictionary<string, (Dictionary<string, string> Settings, string Carrier, string Delivered, string InTransit, string DeliveryDate)> Carriers = new()
    {
        ["USPS"] = (new() { ["USPS_Enabled"] = "true", ["USPS_ConsumerKey"] = "usps-key", ["USPS_ConsumerSecret"] = "usps-secret" }, "USPS", "9400111899223100000017", "9400111899223100000024", Delivered),
        ["UPS"] = (new() { ["UPS_Enabled"] = "true", ["UPS_AccountNumber"] = "A1B2C3", ["UPS_ClientId"] = "ups-id", ["UPS_ClientSecret"] = "ups-secret" }, "UPS", "1ZC06F10D3A991C1F7", "1ZC228D16C704E7515", Delivered),
        ["FedEx"] = (new() { ["FedEx_Enabled"] = "true", ["FedEx_ClientId"] = "fedex-id", ["FedEx_ClientSecret"] = "fedex-secret" }, "FedEx", "794600000010", "794600000027", Delivered),
        ["CanadaPost"] = (new() { ["CanadaPost_Enabled"] = "true", ["CanadaPost_Api"] = "cpc-user:cpc-password" }, "Canada Post", "1371134583769923", "1371134583769930", Delivered),
        //Purolator gives local times, which the plugin turns into UTC by the province (Toronto, UTC-5 in November)
        ["Purolator"] = (new() { ["Purolator_Enabled"] = "true", ["Purolator_Key"] = "puro-key", ["Purolator_Password"] = "puro-password" }, "Purolator", "329000000013", "329000000020", "2026-11-20T20:45:00"),
        ["AustraliaPost"] = (new() { ["AustraliaPost_Enabled"] = "true", ["AustraliaPost_Accountnumber"] = "auspost-key" }, "Australia Post", "AP0000000001", "AP0000000002", Delivered),
        ["DHLUnified"] = (new() { ["DHLUnified_Enabled"] = "true", ["DHLUnified_APIKey"] = "dhl-key" }, "DHL", "00340434161094042557", "00340434161094042564", Delivered),
        ["DPD CNS"] = (new() { ["DPD_Enabled"] = "true", ["DPD_Endpoint"] = "0", ["DPD_UserName"] = "dpduser", ["DPD_Password"] = "dpd-password" }, "DPD", "1550000001", "1550000002", Delivered),
        ["DPD UK"] = (new() { ["DPD_Enabled"] = "true", ["DPD_Endpoint"] = "1", ["DPD_UserName"] = "dpduser", ["DPD_Password"] = "dpd-password" }, "DPD Ireland", "1550000003", "1550000004", Delivered),
        ["DPD Ireland"] = (new() { ["DPD_Enabled"] = "true", ["DPD_Endpoint"] = "2", ["DPD_BasicToken"] = "dpd-token" }, "DPD Ireland", "155000005", "155000006", Delivered),
        ["Fastway"] = (new() { ["Fastway_Enabled"] = "true", ["Fastway_API_KEY"] = "fastway-key" }, "Fastway", "FW0000000001", "FW0000000002", Delivered),
        ["Leopards"] = (new() { ["Leopards_Enabled"] = "true", ["Leopards_Api_Key"] = "leopards-id", ["Leopards_Api_Password"] = "leopards-key" }, "Leopards", "LCS0000001", "LCS0000002", Delivered)
    };

    /// <summary>
    /// Accounts give each service name a key and a secret. A null secret is used for carriers
    /// configured with a key alone. Parcels hold the two parcels of every Carriers entry plus the
    /// delivered UPS parcel Synced, so DhlExpress, Canpar and the Unknown numbers have orders but
    /// no parcel.
    /// </summary>
    private static string Data => new JsonObject
    {
        ["Accounts"] = new JsonArray(new[]
        {
            ("USPS", "usps-key", "usps-secret"), ("UPS", "ups-id", "ups-secret"), ("FedEx", "fedex-id", "fedex-secret"), ("Canada Post", "cpc-user", "cpc-password"),
            ("Purolator", "puro-key", "puro-password"), ("Australia Post", "auspost-key", null), ("DHL", "dhl-key", null), ("DPD", "DPDUSER", "dpd-password"),
            ("DPD Ireland", "dpd-token", null), ("Fastway", "fastway-key", null), ("Leopards", "leopards-id", "leopards-key")
        }.Select(a => (JsonNode)new JsonObject { ["Service"] = a.Item1, ["Key"] = a.Item2, ["Secret"] = a.Item3 }).ToArray()),
        ["Parcels"] = new JsonArray(Carriers.Values.SelectMany(c => new[] { Parcel(c.Carrier, c.Delivered, true), Parcel(c.Carrier, c.InTransit, false) })
            .Append(Parcel("UPS", Synced, true)).Select(p => (JsonNode)p).ToArray())
    }.ToJsonString();

    //a delivered UPS parcel for the sync, numbers no carrier knows, and one each for DHL Express and Canpar
    private const string Synced = "1Z999AA10123456817", DhlExpress = "JD3000000001", Canpar = "A00000000000000000001";
    /// <summary>
    /// Ten numbers absent from Parcels, in the order Errors indexes them: Unknown[0] is shaped like
    /// a USPS number, Unknown[1] like UPS, and so on to Unknown[9] for Leopards.
    /// </summary>
    private static readonly string[] Unknown = ["9400111899223100000031", "1Z999AA10123456800", "794600000034", "1371134583769947", "329000000037",
        "AP0000000003", "00340434161094042571", "1550000007", "FW0000000003", "LCS0000003"];

    /// <summary>Orders 3001... : one per carrier and case, with its shipment's tracking number</summary>
    private static readonly List<string> Shipments = Carriers.Values.SelectMany(c => new[] { c.Delivered, c.InTransit })
        .Concat(Unknown).Concat([Synced, DhlExpress, Canpar]).ToList();

    /// <summary>
    /// The first number in Shipments gets order 3001, the second 3002, and so on. A number not in
    /// the list gives IndexOf -1 and so order 3000, which the seed never creates. A number listed
    /// twice would map to the order of its first position.
    /// </summary>
    private static int OrderOf(string trackingNumber) => 3001 + Shipments.IndexOf(trackingNumber);

    /// <summary>
    /// Adds one order and one shipment per Shipments number, both with the id OrderOf gives, so a
    /// shipment id equals its order id. The seed must already hold Order and Shipment arrays, or
    /// the ! lookups fail. Order status 20 and shipping status 30 are the values AssertUnchanged
    /// expects to survive a check that finds nothing.
    /// </summary>
    private static string EditSeed(string seed)
    {
        var root = JsonNode.Parse(seed)!.AsObject();
        // One creation time, five days back in round-trip format, for every order and shipment.
        var created = DateTime.UtcNow.AddDays(-5).ToString("o");
        foreach (var number in Shipments)
        {
            var id = OrderOf(number);
            root["Order"]!.AsArray().Add(new JsonObject
            {
                ["Id"] = id, ["OrderGuid"] = Guid.NewGuid().ToString(), ["CustomOrderNumber"] = id.ToString(), ["StoreId"] = 1, ["CustomerId"] = 2, ["OrderStatus"] = 20,
                ["ShippingStatus"] = 30, ["PaymentStatus"] = 10, ["ShippingMethod"] = "Ground", ["ShippingRateComputationMethodSystemName"] = "Shipping.FixedByWeightByTotal",
                ["OrderTotal"] = 10, ["CreatedOnUtc"] = created
            });
            root["Shipment"]!.AsArray().Add(new JsonObject
            {
                ["Id"] = id, ["OrderId"] = id, ["TrackingNumber"] = number, ["ShippedDateUtc"] = created, ["CreatedOnUtc"] = created
            });
        }
        return root.ToJsonString();
    }

    /// <summary>
    /// The host process owned by the class fixture, shared by all tests in this class.
    /// </summary>
    private readonly HostProcess _host;

    public CarrierTests(Servers servers)
    {
        _host = servers.Host;
    }

    /// <summary>Logs in and configures the plugin with only the given carrier's settings (Leopards off unless given), customers notified</summary>
    private async Task<HttpClient> AdminAsync(Dictionary<string, string> carrier)
    {
        // Leopards_Enabled starts at false because ConfigureAsync turns Leopards on by default.
        // The carrier's own settings are copied in afterwards, so a carrier entry that sets
        // Leopards_Enabled overrides it.
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        var settings = new Dictionary<string, string> { ["Leopards_Enabled"] = "false", ["NotifyCustomerAboutDeliveredParcel"] = "true" };
        foreach (var (key, value) in carrier)
            settings[key] = value;
        await ConfigureAsync(admin, settings);
        return admin;
    }

    /// <summary>
    /// The column name is pasted into the SQL while the id goes in as a parameter, so column must
    /// be a fixed name from the test.
    /// </summary>
    private object Order(string column, int id) => _host.Scalar($"SELECT {column} FROM \"Order\" WHERE Id = @id", ("@id", id));

    /// <summary>
    /// Reads the status the plugin saved for a shipment. The id passed is an order id, which works
    /// here only because EditSeed gives each shipment the same id as its order.
    /// </summary>
    private string LastStatus(int id) =>
        (string)_host.Scalar("SELECT Value FROM GenericAttribute WHERE KeyGroup = 'Shipment' AND EntityId = @id AND Key = 'MelveVo.CheckingDeliveryStatus.LastStatus'", ("@id", id));

    /// <summary>
    /// The date comes back as text and is parsed with the invariant culture, so the result does not
    /// depend on the test machine's culture. Anything other than a string, such as no date, gives
    /// null.
    /// </summary>
    private DateTime? DeliveryDate(int id) =>
        _host.Scalar("SELECT DeliveryDateUtc FROM Shipment WHERE Id = @id", ("@id", id)) is string date ? DateTime.Parse(date, CultureInfo.InvariantCulture) : null;

    /// <summary>
    /// The four checks match the seed: shipping status 30, order status 20, no delivery date, no
    /// order note. SQLite returns integers as long, hence the L suffixes.
    /// </summary>
    private void AssertUnchanged(int id)
    {
        Assert.Equal(30L, Order("ShippingStatus", id));
        Assert.Equal(20L, Order("OrderStatus", id));
        Assert.Null(DeliveryDate(id));
        Assert.Equal(0L, _host.Scalar("SELECT COUNT(*) FROM OrderNote WHERE OrderId = @id", ("@id", id)));
    }

    /// <summary>
    /// A delivered check must set the delivery date, move shipping status from 30 to 40 and order
    /// status from 20 to 30, and add exactly one delivery note and one queued delivery email whose
    /// subject names the order id. It must also store a last status containing "Delivered":true.
    /// </summary>
    private void AssertDelivered(int id, string deliveryDate)
    {
        Assert.Equal(DateTime.Parse(deliveryDate, CultureInfo.InvariantCulture), DeliveryDate(id));
        Assert.Equal(40L, Order("ShippingStatus", id));
        Assert.Equal(30L, Order("OrderStatus", id));
        Assert.Equal(1L, _host.Scalar("SELECT COUNT(*) FROM OrderNote WHERE OrderId = @id AND Note LIKE 'Delivery status : %'", ("@id", id)));
        Assert.Equal(1L, _host.Scalar("SELECT COUNT(*) FROM QueuedEmail WHERE \"To\" = 'jane@example.com' AND Subject = @subject", ("@subject", $"Your order {id} has been delivered")));
        Assert.Contains("\"Delivered\":true", LastStatus(id));
    }

    /// <summary>
    /// One theory case per Carriers key, so adding a carrier there adds its delivered and
    /// in-transit cases.
    /// </summary>
    public static TheoryData<string> CarrierNames => new(Carriers.Keys);

    [Theory]
    [MemberData(nameof(CarrierNames))]
    public async Task CheckShipmentStatus_finds_a_delivered_parcel_delivered(string name)
    {
        var carrier = Carriers[name];
        var admin = await AdminAsync(carrier.Settings);
        var id = OrderOf(carrier.Delivered);

        // The shipment id sent equals the order id, as EditSeed gives both the same number.
        var result = await CheckAsync(admin, "CheckShipmentStatus", "shipmentId", id.ToString());

        // The JSON answer is passed as the failure message, so a failing case shows what the
        // plugin replied.
        Assert.True(result.GetProperty("success").GetBoolean(), result.ToString());
        AssertDelivered(id, carrier.DeliveryDate);
    }

    [Theory]
    [MemberData(nameof(CarrierNames))]
    public async Task A_parcel_in_transit_leaves_the_order_as_it_was_and_saves_its_last_status(string name)
    {
        var carrier = Carriers[name];
        var admin = await AdminAsync(carrier.Settings);
        var id = OrderOf(carrier.InTransit);

        await CheckAsync(admin, "CheckShipmentStatus", "shipmentId", id.ToString());

        // The regex asks for a non-empty Status followed later in the saved JSON by
        // "Delivered":false.
        AssertUnchanged(id);
        //Fastway's checker answers only for delivered parcels, so it leaves no status
        if (name == "Fastway")
            Assert.Null(LastStatus(id));
        else
            Assert.Matches("\"Status\":\"[^\"]+\".*\"Delivered\":false", LastStatus(id));
    }

    /// <summary>
    /// Relies on Synced being a delivered UPS parcel whose order was created within the sync task's
    /// window; the task itself picks the shipments to check.
    /// </summary>
    [Fact]
    public async Task The_sync_task_finds_a_delivered_parcel_delivered()
    {
        var carrier = Carriers["UPS"];
        var admin = await AdminAsync(carrier.Settings);

        await RunTaskAsync(_host, admin);

        // UPS keeps the UTC time of the last event, so the shared Delivered constant is the
        // expected date.
        AssertDelivered(OrderOf(Synced), Delivered);
    }

    /// <summary>Carrier, a setting changed to a wrong value (or none), tracking number (the one in transit, or one the carrier doesn't know), what the debug log shows</summary>
    public static TheoryData<string, string, string, string> Errors => new()
    {
        { "USPS", null, Unknown[0], "Status code: 404" },
        { "UPS", "UPS_ClientSecret", Carriers["UPS"].InTransit, "ClientId is Invalid" },
        { "UPS", null, Unknown[1], "Tracking Information Not Found" },
        { "FedEx", "FedEx_ClientSecret", Carriers["FedEx"].InTransit, "NOT.AUTHORIZED.ERROR" },
        { "FedEx", null, Unknown[2], "TRACKING.TRACKINGNUMBER.NOTFOUND" },
        { "CanadaPost", "CanadaPost_Api", Carriers["CanadaPost"].InTransit, "E002" },
        { "CanadaPost", null, Unknown[3], "No Pin History" },
        { "Purolator", "Purolator_Password", Carriers["Purolator"].InTransit, "HTTP 401" },
        { "Purolator", null, Unknown[4], "No tracking information found for PIN" },
        { "AustraliaPost", "AustraliaPost_Accountnumber", Carriers["AustraliaPost"].InTransit, "auspost_error" },
        { "AustraliaPost", null, Unknown[5], "ESB-10001" },
        { "DHLUnified", "DHLUnified_APIKey", Carriers["DHLUnified"].InTransit, "Unauthorized for given resource" },
        { "DHLUnified", null, Unknown[6], "No shipment with given tracking number found" },
        { "DPD CNS", "DPD_Password", Carriers["DPD CNS"].InTransit, "401 (Unauthorized)" },
        { "DPD CNS", null, Unknown[7], "Error=No tracking information for parcel" },
        { "DPD Ireland", "DPD_BasicToken", Carriers["DPD Ireland"].InTransit, "401 (Unauthorized)" },
        { "Fastway", "Fastway_API_KEY", Carriers["Fastway"].InTransit, "401 (Unauthorized)" },
        { "Fastway", null, Unknown[8], "404 (Not Found)" },
        { "Leopards", "Leopards_Api_Password", Carriers["Leopards"].InTransit, "Error:[Invalid API Key or Password]" },
        { "Leopards", null, Unknown[9], "Error:[No record found for LCS0000003]" }
    };

    /// <summary>
    /// A null wrongSetting keeps the carrier's correct settings, so the failure comes from the
    /// unknown number instead. A named setting is replaced by "wrong", so the carrier rejects the
    /// credentials.
    /// </summary>
    [Theory]
    [MemberData(nameof(Errors))]
    public async Task Wrong_credentials_and_unknown_numbers_change_nothing_and_are_logged(string name, string wrongSetting, string number, string logged)
    {
        // Copies the carrier's settings so that writing "wrong" below does not alter the static
        // Carriers entry that later cases read.
        var settings = new Dictionary<string, string>(Carriers[name].Settings);
        if (wrongSetting != null)
            settings[wrongSetting] = "wrong";
        var admin = await AdminAsync(settings);
        var id = OrderOf(number);

        // LoggedAsync clears the debug log first, so the text returned holds only this check.
        var log = await LoggedAsync(admin, () => CheckAsync(admin, "CheckShipmentStatus", "shipmentId", id.ToString()));

        AssertUnchanged(id);
        Assert.Contains(logged, log);
    }

    [Fact]
    public async Task USPS_keeps_its_token_in_the_state_table_reuses_and_refreshes_it_and_the_debug_log_redacts_the_token_bodies()
    {
        var admin = await AdminAsync(Carriers["USPS"].Settings);
        // Deletes any USPS token state left by earlier tests, so the first check below must
        // request a new token.
        _host.Scalar("DELETE FROM ZENDATRA_CheckingDeliveryStatus_State WHERE Name LIKE 'USPS%'");
        // StoreId 0 is where the token state is read from for this check.
        object State(string name) => _host.Scalar("SELECT Value FROM ZENDATRA_CheckingDeliveryStatus_State WHERE Name = @name AND StoreId = 0", ("@name", name));
        // Shadows the shared CheckAsync, which is why the outer one is called with its class name
        // here.
        Task<string> CheckAsync() => LoggedAsync(admin, () => CheckingDeliveryStatusTests.CheckAsync(admin, "CheckShipmentStatus", "shipmentId", OrderOf(Carriers["USPS"].InTransit).ToString()));

        var log = await CheckAsync();
        var token = (string)State("USPS_AccessToken");
        var refreshToken = (string)State("USPS_RefreshToken");
        Assert.NotNull(token);
        Assert.NotNull(refreshToken);
        // The Usps service issues access tokens for eight hours, so a stored expiry more than
        // seven hours ahead shows it was kept from the token answer.
        Assert.True(DateTime.Parse((string)State("USPS_TokenExpiresIn"), CultureInfo.InvariantCulture) > DateTime.UtcNow.AddHours(7));
        Assert.Contains("POST https://apis.usps.com/oauth2/v3/token", log);
        Assert.Contains("<USPS OAuth token request body redacted>", log);
        Assert.Contains("<USPS OAuth token response body redacted>", log);
        Assert.DoesNotContain("usps-secret", log);
        Assert.DoesNotContain(token, log);
        Assert.Contains("USPS request answer status: OK", log);

        //reused while it is valid
        log = await CheckAsync();
        // No token request in the second log means the stored, unexpired token was used.
        Assert.DoesNotContain("oauth2/v3/token", log);
        Assert.Contains("USPS request answer status: OK", log);
        Assert.Equal(token, State("USPS_AccessToken"));

        //expired: renewed with the refresh token
        _host.Scalar("UPDATE ZENDATRA_CheckingDeliveryStatus_State SET Value = '01/01/2020 00:00:00' WHERE Name = 'USPS_TokenExpiresIn'");
        // With the expiry moved into the past, the plugin asks again. The Usps service returns the
        // refresh token it was given on a refresh grant, so the stored refresh token stays equal
        // while the access token changes.
        log = await CheckAsync();
        Assert.Contains("oauth2/v3/token", log);
        Assert.NotEqual(token, State("USPS_AccessToken"));
        Assert.Equal(refreshToken, State("USPS_RefreshToken"));
    }

    /// <summary>
    /// Asserts only the logged message and that the order is left as seeded.
    /// </summary>
    [Theory]
    [InlineData("DHL_Enabled", "DhlExpress", "DHL: JD3000000001  An invalid request URI was provided")]
    [InlineData("Canpar_Enabled", "Canpar", "Barcode: A00000000000000000001 - The format of value '2+317;7.' is invalid.")]
    public async Task Canpar_and_DHL_Express_are_joined_and_fail_at_run_time_as_their_hidden_strings_make_them(string enabled, string shipment, string logged)
    {
        // Both cases enable one carrier flag and supply the DHL Express key and secret, including
        // the Canpar case.
        var admin = await AdminAsync(new() { [enabled] = "true", ["DHL_APIKey"] = "dhl-express-key", ["DHL_APISecret"] = "dhl-express-secret" });
        // The order ids come from the positions of these two numbers in Shipments.
        var id = OrderOf(shipment == "Canpar" ? Canpar : DhlExpress);

        var log = await LoggedAsync(admin, () => CheckAsync(admin, "CheckShipmentStatus", "shipmentId", id.ToString()));

        AssertUnchanged(id);
        Assert.Contains(logged, log);
    }

    [Theory]
    [InlineData(typeof(USPSDeliveryCheker), "9400111899223100000017", true)]
    [InlineData(typeof(USPSDeliveryCheker), "RA603543395US", true)]
    [InlineData(typeof(USPSDeliveryCheker), "8400111899223100000017", false)]
    [InlineData(typeof(UPSDeliveryCheker), "1z999aa10123456784", true)]
    [InlineData(typeof(UPSDeliveryCheker), "T9999999999", true)]
    [InlineData(typeof(UPSDeliveryCheker), "794600000010", false)]
    [InlineData(typeof(CanadaPostDeliveryChekerPOST), "137113458376", true)]
    [InlineData(typeof(CanadaPostDeliveryChekerPOST), "13711345837", false)]
    [InlineData(typeof(PurolatorDeliveryCheker), "ABC123456789", true)]
    [InlineData(typeof(PurolatorDeliveryCheker), "AB1234567890", false)]
    [InlineData(typeof(DHLUnifiedDeliveryCheker), "JD0123", false)]
    [InlineData(typeof(DHLUnifiedDeliveryCheker), "JD01234", true)]
    [InlineData(typeof(DPDDeliveryCheker), "15500000019", false)]
    [InlineData(typeof(DPDDeliveryCheker), "15500000000001X", true)]
    [InlineData(typeof(DPDDeliveryCheker), "155000005", false)]
    [InlineData(typeof(LeopardsDeliveryCheker), "lcs0000001", true)]
    [InlineData(typeof(LeopardsDeliveryCheker), "LIE0000001", false)]
    [InlineData(typeof(CanparDeliveryCheker), "D12345678901234567890", true)]
    [InlineData(typeof(CanparDeliveryCheker), "123456789012345678901", false)]
    public void Carriers_match_their_tracking_number_patterns(Type checker, string number, bool matches)
    {
        // DPD's cases are judged with the CNS endpoint selected.
        var settings = new CheckingDeliveryStatusSettings { DPD_Endpoint = DPDEndpoint.CNS };
        // The USPS checker is built with four constructor arguments; every other checker is
        // created by reflection with three (null, null, settings). A checker whose constructor
        // takes another shape fails here, and IsMatch must not use the null dependencies.
        var instance = (IDeliveryCheker)(checker == typeof(USPSDeliveryCheker)
            ? new USPSDeliveryCheker(null, null, settings, null)
            : Activator.CreateInstance(checker, null, null, settings));

        // Each case states whether the checker should accept the number, covering lower-case input
        // and numbers one character too short or too long.
        Assert.Equal(matches, instance.IsMatch(number));
    }
}

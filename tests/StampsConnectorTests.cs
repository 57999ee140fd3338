/*
 * Integration tests of the postage connector plugin that run through a host with a remote process
 * answering as the postage service. Servers gives the host this class's remote data and an edited
 * seed, and xUnit shares it across all tests of the class. Most tests post the Configure form
 * first through ConfigureAsync, which rebuilds the whole form from Defaults, so each test sets the
 * options it needs rather than inheriting them. Tests then drive the admin and store pages over
 * HTTP and check the outcome through SQL on the host's database and through the text of the
 * returned PDF labels. Install and uninstall run on a separate host.
 */
using System.Globalization;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace MelveVo.Tests;

/// <summary>
/// Plugin 004 (Stamps.com connector) through the running host and stubs/Remote standing in for the postage service,
/// with a data file of this test's own (one account, two delivered USPS parcels). The seed's john@example.com has a
/// desk lamp (3.5 lb) and two bags of coffee (1 lb each) in his cart; his order 4003 is shipped with a delivered
/// parcel. The test adds orders 4101... : eligible ones for labels, ineligible ones, and 4108 shipped and delivered.
/// </summary>
public class StampsConnectorTests : IClassFixture<StampsConnectorTests.Servers>
{
    /// <summary>
    /// Passes this class's remote data and seed editor to HostWithRemote; the resulting host is
    /// shared by every test here.
    /// </summary>
    public class Servers() : HostWithRemote(Data, EditSeed);

    /// <summary>
    /// The two tracking numbers are the parcels in Data and belong to the shipments of order 4003
    /// (seed) and 4108 (added by EditSeed).
    /// </summary>
    private const string Plugin = "MelveVo.Misc.StampsConnector", User = "stamps-user", Delivered4003 = "9400111899223100000017", Delivered4108 = "9400111899223100000024";

    /// <summary>
    /// Each parcel is delivered and has two events; the shipment page test matches their
    /// descriptions and cities.
    /// </summary>
    private static JsonObject Parcel(string number) => new()
    {
        ["Carrier"] = "USPS", ["TrackingNumber"] = number, ["Delivered"] = true, ["Signatory"] = "J SHOPPER",
        ["Events"] = new JsonArray(
            new JsonObject { ["Time"] = "2026-12-02T08:00:00", ["Description"] = "USPS in possession of item", ["City"] = "NEW YORK", ["State"] = "NY", ["Country"] = "US" },
            new JsonObject { ["Time"] = "2026-12-04T11:05:00", ["Description"] = "Delivered, In/At Mailbox", ["City"] = "SAN FRANCISCO", ["State"] = "CA", ["Country"] = "US" })
    };

    /// <summary>
    /// Built afresh on each read; the remote gets one account, whose credentials match Defaults,
    /// and the two parcels.
    /// </summary>
    private static string Data => new JsonObject
    {
        ["StampsAccounts"] = new JsonArray(new JsonObject { ["Username"] = User, ["Password"] = "stamps-password", ["PostageBalance"] = 500, ["Email"] = "shipping@example.com" }),
        ["Parcels"] = new JsonArray(Parcel(Delivered4003), Parcel(Delivered4108))
    }.ToJsonString();

    /// <summary>Order id, shipping method, order status, payment status, shipping status, tracking number of its shipment</summary>
    private static readonly (int Id, string Method, int OrderStatus, int PaymentStatus, int ShippingStatus, string Tracking)[] Orders =
    [
        (4101, "US-Priority Mail", 20, 30, 20, null), (4102, "US-Priority Mail", 20, 30, 20, null), (4103, "US-Priority Mail", 20, 30, 20, null),
        (4104, "Next Day Air", 20, 30, 20, null), (4105, "US-Priority Mail", 20, 10, 20, null), (4106, "US-Priority Mail", 10, 30, 20, null),
        (4107, "US-Priority Mail", 20, 30, 30, null), (4108, "US-Priority Mail", 20, 35, 30, Delivered4108),
        (4109, "US-Priority Mail (with Delivery Confirmation)", 20, 30, 20, null), (4110, "US-Priority Mail", 20, 30, 20, null)
    ];

    /// <summary>
    /// Eligible orders are 4101 to 4103, 4109 and 4110. 4104 uses a host shipping method reached
    /// through the map. 4105 differs from 4101 in payment status only, 4106 in order status only
    /// and 4107 in shipping status only; 4108 is already shipped with tracking.
    /// </summary>
    private static string EditSeed(string seed)
    {
        // The ! operators assume the seed has Order, OrderItem, Shipment and ShipmentItem arrays;
        // without one the edit throws.
        var root = JsonNode.Parse(seed)!.AsObject();
        foreach (var order in Orders)
        {
            // Every order belongs to john (customer 4001), ships to address 4002 and names this
            // plugin as its rate method.
            root["Order"]!.AsArray().Add(new JsonObject
            {
                ["Id"] = order.Id, ["OrderGuid"] = Guid.NewGuid().ToString(), ["CustomOrderNumber"] = order.Id.ToString(), ["StoreId"] = 1, ["CustomerId"] = 4001,
                ["OrderStatus"] = order.OrderStatus, ["PaymentStatus"] = order.PaymentStatus, ["ShippingStatus"] = order.ShippingStatus, ["ShippingMethod"] = order.Method,
                ["ShippingRateComputationMethodSystemName"] = Plugin, ["ShippingAddressId"] = 4002, ["OrderTotal"] = 60, ["CreatedOnUtc"] = "2026-12-10T10:00:00Z"
            });
            // One 3.5 lb lamp per order, with item id equal to order id so the shipment item can
            // refer to it.
            root["OrderItem"]!.AsArray().Add(new JsonObject { ["Id"] = order.Id, ["OrderId"] = order.Id, ["ProductId"] = 4001, ["Quantity"] = 1, ["ItemWeight"] = 3.5 });
            // Only 4108 has a tracking number, so it alone gets a shipment and shipment item in
            // the loop.
            if (order.Tracking == null)
                continue;
            root["Shipment"]!.AsArray().Add(new JsonObject { ["Id"] = order.Id, ["OrderId"] = order.Id, ["TrackingNumber"] = order.Tracking, ["ShippedDateUtc"] = "2026-12-02T08:00:00Z", ["CreatedOnUtc"] = "2026-12-02T08:00:00Z" });
            root["ShipmentItem"]!.AsArray().Add(new JsonObject { ["Id"] = order.Id, ["ShipmentId"] = order.Id, ["OrderItemId"] = order.Id, ["Quantity"] = 1 });
        }
        //a gift card, which is not shipped, beside 4101's lamp; a shipment of 4110 not yet given a tracking number
        root["OrderItem"]!.AsArray().Add(new JsonObject { ["Id"] = 4201, ["OrderId"] = 4101, ["ProductId"] = 3, ["Quantity"] = 1, ["ItemWeight"] = 0.5 });
        // Shipment id 4110 does not collide, as the loop added only shipment 4108.
        root["Shipment"]!.AsArray().Add(new JsonObject { ["Id"] = 4110, ["OrderId"] = 4110, ["CreatedOnUtc"] = "2026-12-10T10:00:00Z" });
        return root.ToJsonString();
    }

    /// <summary>
    /// Shared through the fixture, so orders changed by one test stay changed for the others; each
    /// test uses its own orders.
    /// </summary>
    private readonly HostProcess _host;

    public StampsConnectorTests(Servers servers)
    {
        _host = servers.Host;
    }

    /// <summary>
    /// Username and Password match the remote's account, so a default save authenticates.
    /// </summary>
    private static readonly Dictionary<string, string> Defaults = new()
    {
        ["Enabled"] = "true", ["UseAsShippingRateComputationMethod"] = "true", ["Username"] = User, ["Password"] = "stamps-password", ["SandBox"] = "true",
        ["AdditionalHandlingCharge"] = "0", ["AdditionalBoxWeight"] = "0", ["PackageType"] = "Package", ["showDebugInfo"] = "false"
    };

    /// <summary>Posts the Configure form as the admin: the defaults above changed by the given fields, the carrier services checked</summary>
    private static async Task<string> ConfigureAsync(HttpClient admin, Dictionary<string, string> changes = null, params string[] services)
    {
        // The copy keeps the shared Defaults unchanged when changes are applied.
        var form = new Dictionary<string, string>(Defaults);
        foreach (var (key, value) in changes ?? new())
            form[key] = value;
        // A list of pairs, because CheckedCarrierServices is posted once per service and a
        // dictionary cannot hold the repeated key.
        var fields = form.Concat(services.Select(s => KeyValuePair.Create("CheckedCarrierServices", s))).ToList();
        var response = await admin.PostAsync("/Admin/StampsSettings/Configure", new FormUrlEncodedContent(fields));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    private async Task<HttpClient> AdminAsync() => await _host.LoginAsync("admin@example.com", "admin");

    /// <summary>
    /// The HTTP status is not checked; any body that is not JSON makes Parse throw.
    /// </summary>
    private static async Task<JsonElement> JsonAsync(HttpClient client, string url, Dictionary<string, string> form) =>
        JsonDocument.Parse(await (await client.PostAsync(url, new FormUrlEncodedContent(form))).Content.ReadAsStringAsync()).RootElement;

    private static async Task<decimal> BalanceAsync(HttpClient admin) =>
        (await JsonAsync(admin, "/Admin/StampsSettings/GetPostageBalance", new() { ["storeId"] = "0" })).GetProperty("postageBalance").GetDecimal();

    /// <summary>The cart's shipping options for john's address in San Francisco: name and rate</summary>
    private async Task<(List<(string Name, decimal Rate)> Options, string Page)> CartAsync()
    {
        // The query gives country, state and zip so the cart can rate shipping to john's San
        // Francisco address.
        var john = await _host.LoginAsync("john@example.com", "john");
        var page = await john.GetStringAsync("/cart?CountryId=4001&StateProvinceId=4002&ZipPostalCode=94105");
        var table = Regex.Match(page, "<table id=\"shipping-options\">(.*?)</table>", RegexOptions.Singleline).Groups[1].Value;
        // Each row must have three cells with a dollar amount in the third; rows of another shape
        // are skipped. Names are HTML-decoded and amounts read with the invariant culture.
        var options = Regex.Matches(table, @"<tr><td>([^<]+)</td><td>[^<]*</td><td>\$([\d.,]+)</td></tr>")
            .Select(m => (WebUtility.HtmlDecode(m.Groups[1].Value), decimal.Parse(m.Groups[2].Value, NumberStyles.Number, CultureInfo.InvariantCulture))).ToList();
        return (options, page);
    }

    /// <summary>
    /// Latin1 maps each byte to one character, so text in the PDF's uncompressed content can be
    /// searched.
    /// </summary>
    private static string PdfText(byte[] pdf) => Encoding.Latin1.GetString(pdf);

    /// <summary>
    /// Reads the first number after "Postage "; with no match the empty group makes decimal.Parse
    /// throw.
    /// </summary>
    private static decimal Postage(string label) => decimal.Parse(Regex.Match(label, @"Postage ([\d.]+)").Groups[1].Value, CultureInfo.InvariantCulture);

    private async Task<HttpResponseMessage> GenerateLabelAsync(HttpClient admin, int orderId) =>
        await admin.PostAsync("/Admin/StampsAdmin/GenerateShippingLabel", new FormUrlEncodedContent(new Dictionary<string, string> { ["orderId"] = orderId.ToString() }));

    private object Scalar(string sql, int id) => _host.Scalar(sql, ("@id", id));

    [Fact]
    public async Task Install_records_settings_widget_rate_method_and_task_and_uninstall_removes_them()
    {
        // A host of its own, so uninstalling does not affect the shared one.
        using var host = new HostProcess();
        string Value(string name) => (string)host.Scalar("SELECT Value FROM Setting WHERE Name = @name", ("@name", name));
        // After install the connector is present but disabled until configured.
        Assert.Equal("False", Value("stampssettings.enabled"));
        Assert.Contains(Plugin, Value("widgetsettings.activewidgetsystemnames"));
        Assert.Contains(Plugin, Value("shippingsettings.activeshippingratecomputationmethodsystemnames"));
        Assert.Equal(1L, host.Scalar("SELECT COUNT(*) FROM ScheduleTask WHERE Type = 'MelveVo.Plugin.Misc.StampsConnector.StampsEngineTask' AND Enabled = 1"));

        var admin = await host.LoginAsync("admin@example.com", "admin");
        var list = await admin.GetStringAsync("/Admin/Plugin/List");
        Assert.Contains($"href=\"{host.BaseAddress}Admin/StampsSettings/Configure\"", list);
        await admin.PostAsync("/Admin/Plugin/Uninstall", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["systemName"] = Plugin, ["__RequestVerificationToken"] = HostProcess.AntiforgeryToken(list)
        }));
        Assert.Equal(0L, host.Scalar("SELECT COUNT(*) FROM Setting WHERE Name LIKE 'stampssettings.%'"));
        Assert.DoesNotContain(Plugin, Value("widgetsettings.activewidgetsystemnames"));
        Assert.DoesNotContain(Plugin, Value("shippingsettings.activeshippingratecomputationmethodsystemnames"));
        Assert.Equal(0L, host.Scalar("SELECT COUNT(*) FROM ScheduleTask WHERE Type LIKE 'MelveVo.Plugin.Misc.StampsConnector.%'"));
    }

    [Fact]
    public async Task Configure_saves_and_shows_every_field_the_offered_services_and_the_shipping_method_map()
    {
        var admin = await AdminAsync();
        // The numeric suffixes of ServiceType, PackageType and HasSignature name rows of the
        // shipping method map.
        await ConfigureAsync(admin, new()
        {
            ["SampleMode"] = "true", ["CheckDeliveryConfirmationAutomatically"] = "true", ["AdditionalHandlingCharge"] = "1.25", ["AdditionalBoxWeight"] = "0.5",
            ["EnableDeliveryConfirmation"] = "true", ["ShowOrderNumber"] = "true", ["UsePopUpWindow"] = "true", ["HideThePostageAmount"] = "true", ["PackageType"] = "LargePackage",
            ["SerialNumber"] = "FN00000000LLnot-a-key", ["ServiceType4001"] = "USPS", ["PackageType4001"] = "Package", ["ServiceType4002"] = "USXM",
            ["PackageType4002"] = "FlatRateEnvelope", ["HasSignature4002"] = "true"
        }, "US-Priority Mail", "US-Media Mail");

        var page = await admin.GetStringAsync("/Admin/StampsSettings/Configure");
        foreach (var field in new[] { "Enabled", "UseAsShippingRateComputationMethod", "SandBox", "SampleMode", "CheckDeliveryConfirmationAutomatically", "EnableDeliveryConfirmation", "ShowOrderNumber", "UsePopUpWindow", "HideThePostageAmount" })
            Assert.Matches($"<input type=\"checkbox\" checked=\"checked\"[^>]* id=\"{field}\"", page);
        Assert.DoesNotMatch("<input type=\"checkbox\" checked=\"checked\"[^>]* id=\"showDebugInfo\"", page);
        Assert.Contains("id=\"Username\" name=\"Username\" value=\"stamps-user\"", page);
        Assert.Contains("name=\"AdditionalHandlingCharge\" value=\"1.25\"", page);
        // The saved 0.5 comes back formatted with two decimals.
        Assert.Contains("name=\"AdditionalBoxWeight\" value=\"0.50\"", page);
        Assert.Contains("name=\"SerialNumber\" value=\"FN00000000LLnot-a-key\"", page);
        Assert.Contains("<option selected=\"selected\" value=\"LargePackage\">", page);
        // Checked services come back in the order posted, and are stored as codes: Priority as
        // USPM, Media as USMM.
        Assert.Equal(["US-Priority Mail", "US-Media Mail"], Regex.Matches(page, "name=\"CheckedCarrierServices\" value=\"([^\"]+)\" checked=\"checked\"").Select(m => m.Groups[1].Value));
        Assert.Equal("<USPM><USMM>", _host.Scalar("SELECT Value FROM Setting WHERE Name = 'stampssettings.carrierservicesoffered'"));
        var map = Regex.Match(page, "<table id=\"shipping-method-map\">(.*?)</table>", RegexOptions.Singleline).Groups[1].Value;
        // Selected options of the map in row order: row 4001's service and package, then row
        // 4002's.
        Assert.Equal(["USPS", "Package", "USXM", "FlatRateEnvelope"], Regex.Matches(map, "<option selected=\"selected\" value=\"([^\"]+)\"").Select(m => m.Groups[1].Value));
        Assert.Matches("name=\"HasSignature4002\" value=\"true\" checked=\"checked\"", map);
        Assert.DoesNotMatch("name=\"HasSignature4001\" value=\"true\" checked=\"checked\"", map);
    }

    [Fact]
    public async Task Postage_balance_comes_from_the_account_and_a_purchase_is_refused_unless_the_test_pays_it()
    {
        var admin = await AdminAsync();
        // A wrong password gives a null balance and the service's message instead of an error
        // status.
        await ConfigureAsync(admin, new() { ["Password"] = "wrong" });
        var refused = await JsonAsync(admin, "/Admin/StampsSettings/GetPostageBalance", new() { ["storeId"] = "0" });
        Assert.Equal(JsonValueKind.Null, refused.GetProperty("postageBalance").ValueKind);
        Assert.Contains("Invalid username or password", refused.GetProperty("messages").GetString());

        await ConfigureAsync(admin);
        var balance = await BalanceAsync(admin);
        // The remote rejects a purchase for the account until it is approved, and the balance
        // stays as it was.
        var unpaid = await JsonAsync(admin, "/Admin/StampsSettings/PurchasePostage", new() { ["storeId"] = "0", ["purchasepostage"] = "25" });
        Assert.Equal(JsonValueKind.Null, unpaid.GetProperty("postageBalance").ValueKind);
        Assert.Contains("Purchase rejected", unpaid.GetProperty("messages").GetString());
        Assert.Equal(balance, await BalanceAsync(admin));

        // A client over the remote's own handler, used to approve the next purchase for User.
        using var stampsCom = new HttpClient(_host.Remote.Handler());
        (await stampsCom.PostAsync($"https://swsim.testing.stamps.com/stand-in/stamps/approve-purchase?username={User}", null)).EnsureSuccessStatusCode();
        var paid = await JsonAsync(admin, "/Admin/StampsSettings/PurchasePostage", new() { ["storeId"] = "0", ["purchasepostage"] = "25" });
        // The approved purchase adds exactly the 25 asked for.
        Assert.Equal(balance + 25, paid.GetProperty("postageBalance").GetDecimal());
    }

    [Fact]
    public async Task Debug_log_is_downloaded_and_cleared()
    {
        var admin = await AdminAsync();
        await ConfigureAsync(admin, new() { ["showDebugInfo"] = "true" });
        // Asking for the balance makes a service call that the debug log records.
        await BalanceAsync(admin);
        var log = await admin.GetAsync("/Admin/StampsSettings/GetLogFile");
        Assert.Equal("text/plain", log.Content.Headers.ContentType!.MediaType);
        var text = await log.Content.ReadAsStringAsync();
        Assert.Contains("<AuthenticateUser", text);
        // The password is masked in the log.
        Assert.Contains("<Password>***</Password>", text);

        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync("/Admin/StampsSettings/ClearLogFile")).StatusCode);
        // Saving with the defaults turns debug off, so no new log is written and the download
        // redirects.
        await ConfigureAsync(admin);
        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync("/Admin/StampsSettings/GetLogFile")).StatusCode);
    }

    [Theory]
    [InlineData(new[] { "US-Priority Mail", "US-Express Mail" }, new[] { "US-Priority Mail", "US-Priority Mail (with Delivery Confirmation)", "US-Express Mail" })]
    [InlineData(new string[0], new[] { "US-Express Mail" })]
    public async Task Cart_shows_the_offered_services_rates_with_the_handling_charge(string[] offered, string[] expected)
    {
        var admin = await AdminAsync();
        // With delivery confirmation on, Priority is listed a second time with confirmation. With
        // no services checked, the second case expects only US-Express Mail.
        await ConfigureAsync(admin, new() { ["EnableDeliveryConfirmation"] = "true" }, offered);
        var (options, _) = await CartAsync();
        Assert.Equal(expected, options.Select(o => o.Name));
        Assert.All(options, o => Assert.True(o.Rate > 0));

        await ConfigureAsync(admin, new() { ["EnableDeliveryConfirmation"] = "true", ["AdditionalHandlingCharge"] = "2.50" }, offered);
        // A 2.50 handling charge raises every rate by exactly 2.50, in the same order.
        Assert.Equal(options.Select(o => o.Rate + 2.50m), (await CartAsync()).Options.Select(o => o.Rate));
    }

    [Theory]
    [InlineData(4002, true)]
    [InlineData(4001, true)]
    [InlineData(4003, false)]
    public async Task Weight_reaches_the_service_in_pounds_or_ounces_only(int baseWeightId, bool rated)
    {
        var admin = await AdminAsync();
        await ConfigureAsync(admin, null, "US-Priority Mail");
        // The base weight setting is switched for the cart call and set back to 4002 in finally,
        // so a failing assert leaves the shared host as before.
        _host.Scalar("UPDATE Setting SET Value = @id WHERE Name = 'measuresettings.baseweightid'", ("@id", baseWeightId.ToString()));
        try
        {
            var (options, page) = await CartAsync();
            // Ids 4002 and 4001 give rates; 4003 gives none, and the page shows the weight error
            // instead.
            Assert.Equal(rated, options.Any());
            Assert.Equal(!rated, page.Contains("The weight of the parcel is required"));
        }
        finally
        {
            _host.Scalar("UPDATE Setting SET Value = @id WHERE Name = 'measuresettings.baseweightid'", ("@id", "4002"));
        }
    }

    [Fact]
    public async Task Order_page_offers_the_label_which_is_bought_saved_shipped_noted_and_returned_again()
    {
        var admin = await AdminAsync();
        await ConfigureAsync(admin);
        Assert.Contains("action=\"/Admin/StampsAdmin/GenerateShippingLabel\"", await admin.GetStringAsync("/Admin/Order/Edit/4101"));
        var balance = await BalanceAsync(admin);

        // 4101 has the lamp and a gift card; the label is bought, stored and returned as a PDF.
        var response = await GenerateLabelAsync(admin, 4101);
        Assert.Equal("application/pdf", response.Content.Headers.ContentType!.MediaType);
        var label = await response.Content.ReadAsByteArrayAsync();
        var tracking = (string)Scalar("SELECT TrackingNumber FROM Shipment WHERE OrderId = @id", 4101);
        Assert.Contains($"TRACKING #: {tracking}", PdfText(label));
        Assert.Contains("USPS US-PM", PdfText(label));
        Assert.True(await BalanceAsync(admin) < balance);
        Assert.Equal(30L, Scalar("SELECT ShippingStatus FROM [Order] WHERE Id = @id", 4101));
        // One shipment item only, so the gift card is left out of the shipment.
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM ShipmentItem WHERE ShipmentId = (SELECT Id FROM Shipment WHERE OrderId = @id)", 4101));
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM OrderNote WHERE OrderId = @id AND Note = 'Generate Shipping Label success.'", 4101));
        var withConfirmation = PdfText(await (await GenerateLabelAsync(admin, 4109)).Content.ReadAsByteArrayAsync());
        Assert.Contains("USPS US-PM", withConfirmation);
        // The method with delivery confirmation costs 0.90 more than the same parcel without it.
        Assert.Equal(Postage(PdfText(label)) + 0.90m, Postage(withConfirmation));
        // 4110 already has a shipment without tracking; the label fills that shipment rather than
        // adding a second one.
        await GenerateLabelAsync(admin, 4110);
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Shipment WHERE OrderId = @id AND TrackingNumber IS NOT NULL", 4110));

        var shipmentId = (long)Scalar("SELECT Id FROM Shipment WHERE OrderId = @id", 4101);
        Assert.Contains("RePrintShippingLabel", await admin.GetStringAsync($"/Admin/Order/ShipmentDetails/{shipmentId}"));
        var reprint = await admin.PostAsync("/Admin/StampsAdmin/RePrintShippingLabel", new FormUrlEncodedContent(new Dictionary<string, string> { ["shipmentId"] = shipmentId.ToString() }));
        // Reprinting returns the stored label byte for byte.
        Assert.Equal(label, await reprint.Content.ReadAsByteArrayAsync());
        // Of 4101 and 4105 only 4101 has a label, so the combined answer equals that one label.
        var selected = await admin.PostAsync("/Admin/StampsAdmin/RePrintShippingLabelSelected", new FormUrlEncodedContent(new Dictionary<string, string> { ["selectedIds"] = "4101,4105" }));
        Assert.Equal(label, await selected.Content.ReadAsByteArrayAsync());
        var urls = await JsonAsync(admin, "/Admin/StampsAdmin/RePrintShippingLabelSelected2", new() { ["selectedIds"] = "4101" });
        using var browser = _host.NewClient();
        // The download URL is fetched by a client that is not logged in.
        Assert.Equal(label, await browser.GetByteArrayAsync(urls.GetProperty("downloadUrls")[0].GetString()));
    }

    [Fact]
    public async Task Pop_up_dialog_buys_the_label_with_the_service_and_package_chosen()
    {
        var admin = await AdminAsync();
        await ConfigureAsync(admin, new() { ["UsePopUpWindow"] = "true" });
        var page = await admin.GetStringAsync("/Admin/Order/Edit/4102");
        Assert.Contains("action=\"/Admin/StampsAdmin/GenerateShippingLabelPopUpDialog\"", page);
        // The order's method preselects Priority in the dialog.
        Assert.Contains("<option selected=\"selected\" value=\"USPM\">US-Priority Mail</option>", page);

        // The dialog's choices override the order's method: Express is bought for 4102.
        var response = await admin.PostAsync("/Admin/StampsAdmin/GenerateShippingLabelPopUpDialog", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["OrderId"] = "4102", ["ParcellWeight"] = "2", ["CarrierService"] = "USXM", ["PackageType"] = "FlatRateEnvelope", ["EnableSignatureConfirmation"] = "true"
        }));
        Assert.Equal("application/pdf", response.Content.Headers.ContentType!.MediaType);
        Assert.Contains("USPS US-XM", PdfText(await response.Content.ReadAsByteArrayAsync()));
        Assert.Equal(30L, Scalar("SELECT ShippingStatus FROM [Order] WHERE Id = @id", 4102));
    }

    [Fact]
    public async Task Label_not_yet_delivered_is_cancelled_and_its_postage_refunded()
    {
        var admin = await AdminAsync();
        await ConfigureAsync(admin);
        var balance = await BalanceAsync(admin);
        await GenerateLabelAsync(admin, 4103);
        var shipmentId = (long)Scalar("SELECT Id FROM Shipment WHERE OrderId = @id", 4103);
        Assert.True(await BalanceAsync(admin) < balance);

        // The parcel is not delivered, so the check fails with an empty warning.
        var check = await JsonAsync(admin, "/Admin/StampsAdmin/CheckDeliveryConfirmation", new() { ["Id"] = shipmentId.ToString() });
        Assert.False(check.GetProperty("success").GetBoolean());
        Assert.Equal("", check.GetProperty("warningInfo").GetString());

        var cancel = await JsonAsync(admin, "/Admin/StampsAdmin/CancelIndicium", new() { ["Id"] = shipmentId.ToString() });
        Assert.True(cancel.GetProperty("success").GetBoolean());
        Assert.Equal("/Admin/Order/Edit/4103", cancel.GetProperty("actionUrl").GetString());
        // Cancelling refunds the whole postage, puts the order back to its earlier shipping
        // status, deletes the shipment and adds a note.
        Assert.Equal(balance, await BalanceAsync(admin));
        Assert.Equal(20L, Scalar("SELECT ShippingStatus FROM [Order] WHERE Id = @id", 4103));
        Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Shipment WHERE OrderId = @id", 4103));
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM OrderNote WHERE OrderId = @id AND Note LIKE 'Postage [%] has been cancelled.'", 4103));
    }

    [Fact]
    public async Task Shipping_method_map_gives_the_service_of_an_order_shipped_by_a_host_method()
    {
        var admin = await AdminAsync();
        // Row 4002 of the map must be the row of 4104's method, Next Day Air, for the dialog to
        // preselect Express.
        await ConfigureAsync(admin, new() { ["UsePopUpWindow"] = "true", ["ServiceType4002"] = "USXM", ["PackageType4002"] = "FlatRateEnvelope", ["HasSignature4002"] = "true" });
        Assert.Contains("<option selected=\"selected\" value=\"USXM\">US-Express Mail</option>", await admin.GetStringAsync("/Admin/Order/Edit/4104"));
        var balance = await BalanceAsync(admin);

        var label = PdfText(await (await GenerateLabelAsync(admin, 4104)).Content.ReadAsByteArrayAsync());
        Assert.Contains("USPS US-XM", label);
        // The balance drops by exactly the postage printed on the label.
        Assert.Equal(balance - Postage(label), await BalanceAsync(admin));
    }

    [Theory]
    [InlineData(4105, "Order should be paid before ships.")]
    [InlineData(4106, "Order should be in processing before ships.")]
    [InlineData(4107, "Order already in shipment.")]
    public async Task Only_paid_processing_not_yet_shipped_orders_get_a_label(int orderId, string warning)
    {
        var admin = await AdminAsync();
        await ConfigureAsync(admin);
        var response = await GenerateLabelAsync(admin, orderId);
        // The ineligible order is sent back to its edit page, which shows the warning, and no
        // shipment is made.
        Assert.Equal($"/Admin/Order/Edit/{orderId}", response.Headers.Location!.OriginalString);
        Assert.Contains(warning, await admin.GetStringAsync(response.Headers.Location.OriginalString));
        Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Shipment WHERE OrderId = @id", orderId));
    }

    [Fact]
    public async Task Sync_task_marks_a_delivered_shipment_delivered()
    {
        var admin = await AdminAsync();
        await ConfigureAsync(admin, new() { ["CheckDeliveryConfirmationAutomatically"] = "true" });
        // Runs the connector's scheduled task at once instead of waiting for its schedule.
        var task = (long)_host.Scalar("SELECT Id FROM ScheduleTask WHERE Type = 'MelveVo.Plugin.Misc.StampsConnector.StampsEngineTask'");
        await admin.GetAsync($"/Admin/ScheduleTask/RunNow/{task}");
        // Seed shipment 4003's parcel is delivered at the remote, so the task records a delivery
        // date and moves the order to the next shipping status.
        Assert.NotNull(Scalar("SELECT DeliveryDateUtc FROM Shipment WHERE Id = @id", 4003));
        Assert.Equal(40L, Scalar("SELECT ShippingStatus FROM [Order] WHERE Id = @id", 4003));
    }

    [Fact]
    public async Task Selected_orders_check_marks_a_delivered_shipment_delivered()
    {
        var admin = await AdminAsync();
        await ConfigureAsync(admin);
        // The same check made from the selected orders list, for 4108's shipment, whose id equals
        // the order id.
        var result = await JsonAsync(admin, "/Admin/StampsAdmin/CheckDeliveryConfirmationSelected", new() { ["selectedIds"] = "4108" });
        Assert.True(result.GetProperty("success").GetBoolean());
        Assert.NotNull(Scalar("SELECT DeliveryDateUtc FROM Shipment WHERE Id = @id", 4108));
        Assert.Equal(40L, Scalar("SELECT ShippingStatus FROM [Order] WHERE Id = @id", 4108));
    }

    [Fact]
    public async Task Public_shipment_page_shows_the_trackers_events()
    {
        await ConfigureAsync(await AdminAsync());
        var john = await _host.LoginAsync("john@example.com", "john");
        var page = await john.GetStringAsync("/orderdetails/shipment/4003");
        Assert.Matches("<td>[^<]+</td><td>Delivered, In/At Mailbox</td><td>SAN FRANCISCO</td><td>US</td>", page);
        Assert.Matches("<td>[^<]+</td><td>USPS in possession of item</td><td>NEW YORK</td><td>US</td>", page);
        var jane = await _host.LoginAsync("jane@example.com", "jane");
        // jane is not the owner of order 4003 and is redirected instead of shown its shipment.
        Assert.Equal(HttpStatusCode.Redirect, (await jane.GetAsync("/orderdetails/shipment/4003")).StatusCode);
    }

    [Fact]
    public async Task Unregistered_store_sees_the_licence_warning_and_notice()
    {
        var admin = await AdminAsync();
        // A serial number that is not a key leaves the store unregistered; the Configure page and
        // the system warnings both say so.
        var page = await ConfigureAsync(admin, new() { ["SerialNumber"] = "FN12345678LLnot-a-key" });
        Assert.Contains("The Stamps.com connector is not registered for this store.", page);
        Assert.Contains($"{Plugin}: The plugin is not registered.", await admin.GetStringAsync("/Admin/Common/Warnings"));
    }
}

/*
 * Tests plugin 001 from the outside: HTTP requests to the admin pages and JSON actions, SQL reads
 * of the host's SQLite database, and the debug log read back through the settings page. Most tests
 * share one host seeded by EditSeed. The installation and expired-trial tests start their own host
 * because they change what the others rely on. Tests that change store scope or settings put the
 * defaults back in finally blocks, so later tests start from the plain ConfigureAsync state.
 * CarrierTests reuses ConfigureAsync, CheckAsync, LoggedAsync and RunTaskAsync, which is why they
 * are internal and static.
 */
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace MelveVo.Tests;

/// <summary>
/// Plugin 001 (checking delivery status) through the running host. The seed gets a second store, an administrator who is a
/// vendor and orders with one shipment each (ids 2001...), dated from now: the sync task looks at shipments created 30 to 1 days ago.
/// Leopards is the carrier enabled here: it asks its server only for "LCS..." numbers, so every shipment handed to it is
/// recorded in the debug log as not matching its pattern and nothing leaves the machine.
/// </summary>
public class CheckingDeliveryStatusTests : IClassFixture<CheckingDeliveryStatusTests.Host>
{
    /// <summary>
    /// One host per test class, disposed after its last test.
    /// </summary>
    public class Host : IDisposable
    {
        /// <summary>
        /// The seed is changed by EditSeed before the host uses it.
        /// </summary>
        public HostProcess Process { get; } = new(EditSeed);

        public void Dispose() => Process.Dispose();
    }

    /// <summary>
    /// Route prefix of the plugin's settings pages: Configure, ClearLogFile and GetLogFile.
    /// </summary>
    private const string Settings = "/Admin/CheckingDeliverySettings/";
    /// <summary>
    /// The tail of the log line naming the Leopards checker's pattern, used to prove a number was
    /// handed to that checker.
    /// </summary>
    private const string Leopards = "LeopardsDeliveryCheker pattern";
    private readonly HostProcess _host;

    public CheckingDeliveryStatusTests(Host host)
    {
        _host = host.Process;
    }

    /// <summary>
    /// Every date is relative to the time the host starts, so the sync task's window keeps the same
    /// shipments in or out whenever the tests run.
    /// </summary>
    internal static string EditSeed(string seed)
    {
        var root = JsonNode.Parse(seed)!.AsObject();
        // Fractional days are allowed: Days(0.1) is about 2.4 hours ago, Days(40) falls outside
        // the window.
        string Days(double days) => DateTime.UtcNow.AddDays(-days).ToString("o");
        // A second store for the per-store settings and the store-disabled cases.
        root["Store"]!.AsArray().Add(new JsonObject { ["Id"] = 2, ["Name"] = "Second store", ["Url"] = "http://second.example/", ["DisplayOrder"] = 2 });
        // An administrator with VendorId 1, used to show that vendors get "VendorsCanNotDoIt"
        // instead of a check.
        root["Customer"]!.AsArray().Add(new JsonObject
        {
            ["Id"] = 2001, ["CustomerGuid"] = Guid.NewGuid().ToString(), ["Email"] = "vendoradmin@example.com", ["Password"] = "vendoradmin",
            ["SystemRoles"] = "Administrators,Registered", ["VendorId"] = 1, ["Active"] = true, ["CreatedOnUtc"] = Days(100)
        });
        //id, store, order status, shipping status, shipping method, rate computation method, tracking number, created days ago, delivered
        var rows = new (int Id, int Store, int Status, int Shipping, string Method, string Rate, string Tracking, double Age, bool Delivered)[]
        {
            (2001, 1, 20, 30, "Ground", "Shipping.FixedByWeightByTotal", "JD2001", 5, false),
            (2002, 1, 40, 30, "Ground", "Shipping.FixedByWeightByTotal", "JD2002", 5, false),
            (2003, 1, 20, 40, "Ground", "Shipping.FixedByWeightByTotal", "JD2003", 5, false),
            (2004, 1, 20, 30, "Ground", "Shipping.FixedByWeightByTotal", "FNSPK2004", 5, false),
            (2005, 1, 20, 30, "Ground", "Shipping.FixedByWeightByTotal", null, 5, false),
            (2006, 1, 20, 30, "Ground", "Shipping.FixedByWeightByTotal", "JD2006", 40, false),
            (2007, 1, 20, 30, "Ground", "Shipping.FixedByWeightByTotal", "JD2007", 0.1, false),
            (2008, 2, 20, 30, "Ground", "Shipping.FixedByWeightByTotal", "JD2008", 5, false),
            (2009, 1, 20, 30, "Ground", "Shipping.FixedByWeightByTotal", "JD2009", 5, true),
            (2010, 1, 20, 30, "Ground", "Shipping.FixedByWeightByTotal", "JD2010WELVOTRO-IS", 5, false),
            (2011, 1, 20, 30, "Leopards Express", "Shipping.FixedByWeightByTotal", "JD2011", 5, false),
            (2012, 1, 20, 30, "Ground", "Shipping.FedEx", "JD2012", 5, false)
        };
        // Order and shipment share the row id and its age; only row 2009 gets a delivery date, one
        // day back.
        foreach (var row in rows)
        {
            root["Order"]!.AsArray().Add(new JsonObject
            {
                ["Id"] = row.Id, ["OrderGuid"] = Guid.NewGuid().ToString(), ["CustomOrderNumber"] = row.Id.ToString(), ["StoreId"] = row.Store, ["CustomerId"] = 2,
                ["OrderStatus"] = row.Status, ["ShippingStatus"] = row.Shipping, ["PaymentStatus"] = 30, ["ShippingMethod"] = row.Method,
                ["ShippingRateComputationMethodSystemName"] = row.Rate, ["OrderTotal"] = 10, ["CreatedOnUtc"] = Days(row.Age)
            });
            root["Shipment"]!.AsArray().Add(new JsonObject
            {
                ["Id"] = row.Id, ["OrderId"] = row.Id, ["TrackingNumber"] = row.Tracking, ["ShippedDateUtc"] = Days(row.Age),
                ["DeliveryDateUtc"] = row.Delivered ? Days(1) : null, ["CreatedOnUtc"] = Days(row.Age)
            });
        }
        return root.ToJsonString();
    }

    /// <summary>Posts the settings page in the admin's current store scope: enabled, Leopards on, debug log on, changed by the given fields</summary>
    internal static async Task<string> ConfigureAsync(HttpClient admin, Dictionary<string, string> changes = null)
    {
        // The form starts from the defaults every test expects: plugin and Leopards on, debug log
        // on, DPD endpoint 0. The antiforgery token is scraped from a fresh GET of the page, so
        // the post is accepted for this session. Changes then override single fields, and a null
        // changes posts the defaults alone.
        var form = new Dictionary<string, string>
        {
            ["Enabled"] = "true", ["Leopards_Enabled"] = "true", ["showDebugInfo"] = "true", ["ChangeOrderStatusComplete"] = "true", ["DPD_Endpoint"] = "0",
            ["__RequestVerificationToken"] = HostProcess.AntiforgeryToken(await admin.GetStringAsync(Settings + "Configure"))
        };
        foreach (var (key, value) in changes ?? new())
            form[key] = value;
        var response = await admin.PostAsync(Settings + "Configure", new FormUrlEncodedContent(form));
        // A save answers 200 with the rendered page, not a redirect, so the returned HTML can be
        // searched for the saved message.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    /// <summary>
    /// Store scope is held for the logged-in admin between requests; 0 means all stores, and the
    /// switch answers with a redirect.
    /// </summary>
    private static async Task ScopeAsync(HttpClient admin, int storeId) =>
        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync($"/Admin/Setting/ChangeStoreScopeConfiguration?storeid={storeId}")).StatusCode);

    /// <summary>Disables the plugin for store 2 alone, then returns to the scope of all stores</summary>
    private static async Task DisableForStoreTwoAsync(HttpClient admin)
    {
        // The _OverrideForStore flag makes the false value a store-2 setting; returning to scope 0
        // afterwards means the next ConfigureAsync saves all-store values again.
        await ScopeAsync(admin, 2);
        await ConfigureAsync(admin, new() { ["Enabled"] = "false", ["Enabled_OverrideForStore"] = "true" });
        await ScopeAsync(admin, 0);
    }

    /// <summary>Saves the default settings for store 2 and for all stores</summary>
    private static async Task ResetStoresAsync(HttpClient admin)
    {
        // Store 2 is resaved first and all stores last, leaving the admin in scope 0 for the next
        // test.
        await ScopeAsync(admin, 2);
        await ConfigureAsync(admin);
        await ScopeAsync(admin, 0);
        await ConfigureAsync(admin);
    }

    internal static async Task<JsonElement> CheckAsync(HttpClient admin, string action, string field, string value)
    {
        // Posts a single form field without an antiforgery token and demands 200, then returns the
        // root of the JSON answer.
        var response = await admin.PostAsync("/Admin/CheckingDeliveryStatus/" + action, new FormUrlEncodedContent(new Dictionary<string, string> { [field] = value }));
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    /// <summary>Clears the debug log, runs the action, then returns the debug log it wrote</summary>
    internal static async Task<string> LoggedAsync(HttpClient admin, Func<Task> action)
    {
        // Clearing must answer with a redirect before the action runs, so the returned log holds
        // only what the action wrote.
        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync(Settings + "ClearLogFile")).StatusCode);
        await action();
        var log = await admin.GetAsync(Settings + "GetLogFile");
        // A log page that does not answer 200 gives an empty string, the same as an empty log,
        // which the configure test relies on.
        return log.StatusCode == HttpStatusCode.OK ? await log.Content.ReadAsStringAsync() : string.Empty;
    }

    /// <summary>
    /// Looks up the plugin task's id in ScheduleTask and requests RunNow for it; the response
    /// status is not checked, so callers judge the run by the log or the database.
    /// </summary>
    internal static Task RunTaskAsync(HostProcess host, HttpClient admin) =>
        admin.GetAsync($"/Admin/ScheduleTask/RunNow/{host.Scalar("SELECT Id FROM ScheduleTask WHERE Type = 'MelveVo.Plugin.Misc.CheckingDeliveryStatus.CheckingDeliveryStatusTask'")}");

    /// <summary>
    /// Every text setting on the page. The configure test posts each as its name plus "-v" and
    /// expects that value shown back.
    /// </summary>
    private static readonly string[] TextFields =
    {
        "USPS_ConsumerKey", "USPS_ConsumerSecret", "UPS_AccountNumber", "UPS_ClientId", "UPS_ClientSecret", "FedEx_ClientId", "FedEx_ClientSecret", "CanadaPost_Api",
        "Purolator_Key", "Purolator_Password", "AustraliaPost_Accountnumber", "RoyalMail_ApplicationId", "DHL_APIKey", "DHL_APISecret", "DHLUnified_APIKey",
        "DHLUnified_Service", "DPD_UserName", "DPD_Password", "DPD_BasicToken", "Startrack_AccountNumber", "Startrack_UserAccessKey", "Startrack_UserName",
        "Startrack_Password", "Fastway_API_KEY", "Leopards_Api_Key", "Leopards_Api_Password", "SerialNumber"
    };

    /// <summary>
    /// Every checkbox besides Enabled and showDebugInfo, which ConfigureAsync already sets; the
    /// configure test posts each as true and expects it checked.
    /// </summary>
    private static readonly string[] BoolFields =
    {
        "USPS_Enabled", "UPS_Enabled", "FedEx_Enabled", "CanadaPost_Enabled", "Canpar_Enabled", "Purolator_Enabled", "AustraliaPost_Enabled", "RoyalMail_Enabled",
        "DHL_Enabled", "DHLUnified_Enabled", "DPD_Enabled", "Startrack_Enabled", "Fastway_Enabled", "CheckShippingMethodFromOrder", "NotifyCustomerAboutDeliveredParcel"
    };

    /// <summary>
    /// Runs on its own host, since uninstalling would remove the plugin from the shared one.
    /// </summary>
    [Fact]
    public async Task Install_records_settings_widget_task_state_table_and_uninstall_removes_them()
    {
        using var host = new HostProcess();
        long Count(string sql) => (long)host.Scalar(sql);
        const string plugin = "MelveVo.Plugin.Misc.CheckingDeliveryStatus";
        // A fresh installation stores the plugin as disabled.
        Assert.Equal("False", host.Scalar("SELECT Value FROM Setting WHERE Name = 'checkingdeliverystatussettings.enabled'"));
        Assert.Contains(plugin, (string)host.Scalar("SELECT Value FROM Setting WHERE Name = 'widgetsettings.activewidgetsystemnames'"));
        // One task running every 86400 seconds, that is once a day.
        Assert.Equal(1, (long)host.Scalar("SELECT COUNT(*) FROM ScheduleTask WHERE Type = @type AND Seconds = 86400", ("@type", plugin + ".CheckingDeliveryStatusTask")));
        Assert.Equal(1, Count("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = 'ZENDATRA_CheckingDeliveryStatus_State'"));
        Assert.True(Count("SELECT COUNT(*) FROM LocaleStringResource WHERE ResourceName LIKE '%checkingdeliverystatus%'") > 50);
        // Kept to show that reinstalling does not reset the trial start.
        var installDate = host.Scalar("SELECT Value FROM Setting WHERE Name = @name", ("@name", plugin.ToLowerInvariant() + ".installdate"));

        var admin = await host.LoginAsync("admin@example.com", "admin");
        // Each install or uninstall post needs a token taken from the plugin list page and must
        // answer with a redirect.
        async Task PostAsync(string action) => Assert.Equal(HttpStatusCode.Redirect, (await admin.PostAsync("/Admin/Plugin/" + action, new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["systemName"] = plugin, ["__RequestVerificationToken"] = HostProcess.AntiforgeryToken(await admin.GetStringAsync("/Admin/Plugin/List"))
        }))).StatusCode);
        await PostAsync("Uninstall");
        Assert.Equal(0, Count("SELECT COUNT(*) FROM Setting WHERE Name LIKE 'checkingdeliverystatussettings.%'"));
        Assert.DoesNotContain(plugin, (string)host.Scalar("SELECT Value FROM Setting WHERE Name = 'widgetsettings.activewidgetsystemnames'"));
        Assert.Equal(0, Count("SELECT COUNT(*) FROM ScheduleTask WHERE Type LIKE 'MelveVo.Plugin.Misc.CheckingDeliveryStatus.%'"));
        Assert.Equal(0, Count("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = 'ZENDATRA_CheckingDeliveryStatus_State'"));
        Assert.Equal(0, Count("SELECT COUNT(*) FROM LocaleStringResource WHERE ResourceName LIKE '%checkingdeliverystatus%'"));

        //installed again, the trial still counts from the first installation
        await PostAsync("Install");
        Assert.Equal(1, Count("SELECT COUNT(*) FROM ScheduleTask WHERE Type LIKE 'MelveVo.Plugin.Misc.CheckingDeliveryStatus.%'"));
        Assert.Equal(installDate, host.Scalar("SELECT Value FROM Setting WHERE Name = @name", ("@name", plugin.ToLowerInvariant() + ".installdate")));
    }

    [Fact]
    public async Task Configure_shows_and_saves_every_field_for_all_stores_and_per_store_with_licence_notice_and_log_links()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        var changes = TextFields.ToDictionary(f => f, f => f + "-v");
        foreach (var field in BoolFields)
            changes[field] = "true";
        // Endpoint 2 must come back as the selected Ireland option.
        changes["DPD_Endpoint"] = "2";
        Assert.Contains("The plugin settings have been saved.", await ConfigureAsync(admin, changes));

        var page = await admin.GetStringAsync(Settings + "Configure");
        foreach (var field in TextFields)
            Assert.Contains($"value=\"{field}-v\"", page);
        foreach (var field in BoolFields.Append("Enabled").Append("showDebugInfo"))
            Assert.Matches($"<input(?=[^>]*checked=\"checked\")[^>]*id=\"{field}\"", page);
        Assert.Contains("<option selected=\"selected\" value=\"2\">Ireland (DPD Ireland)</option>", page);
        Assert.Contains("<span id=\"license-status\">Trial</span>", page);
        // The trial ends fourteen days after installation, which on this shared host is the day
        // the tests start.
        Assert.Contains($"runs as a trial until {DateTime.UtcNow.AddDays(14):yyyy-MM-dd}", page);
        Assert.Contains("href=\"/Admin/CheckingDeliverySettings/ClearLogFile\"", page);
        Assert.Contains("href=\"/Admin/CheckingDeliverySettings/GetLogFile\"", page);

        // The finally block returns to scope 0 and resaves the defaults even when an assertion
        // fails, so later tests do not run in store 2's scope.
        try
        {
            await ScopeAsync(admin, 2);
            await ConfigureAsync(admin, new() { ["UPS_ClientId"] = "store-2", ["UPS_ClientId_OverrideForStore"] = "true" });
            // The override writes a store-2 row while the all-store row keeps the value saved
            // above.
            Assert.Equal("store-2", _host.Scalar("SELECT Value FROM Setting WHERE Name = 'checkingdeliverystatussettings.ups_clientid' AND StoreId = 2"));
            Assert.Equal("UPS_ClientId-v", _host.Scalar("SELECT Value FROM Setting WHERE Name = 'checkingdeliverystatussettings.ups_clientid' AND StoreId = 0"));
            page = await admin.GetStringAsync(Settings + "Configure");
            Assert.Contains("value=\"store-2\"", page);
            Assert.Matches("<input(?=[^>]*checked=\"checked\")[^>]*id=\"UPS_ClientId_OverrideForStore\"", page);
            // A field without its override flag is not shown as overridden in store 2's scope.
            Assert.DoesNotMatch("<input(?=[^>]*checked=\"checked\")[^>]*id=\"USPS_ConsumerKey_OverrideForStore\"", page);
        }
        finally
        {
            await ScopeAsync(admin, 0);
            await ConfigureAsync(admin);
        }

        // After the reset the debug log is on again, so a single check must log its shipment.
        var log = await LoggedAsync(admin, () => CheckAsync(admin, "CheckShipmentStatus", "shipmentId", "2001"));
        Assert.Contains("Processing shipment 2001...", log);
        // Clearing and then doing nothing must leave no log text at all.
        Assert.Equal(string.Empty, await LoggedAsync(admin, () => Task.CompletedTask));
    }

    [Fact]
    public async Task Admin_menu_item_and_plugin_list_link_open_the_settings_page()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        Assert.Contains("<a href=\"/Admin/CheckingDeliverySettings/Configure\">Checking delivery status</a>", await admin.GetStringAsync("/Admin"));
        // new Uri(link) throws on a relative string, so the plugin list must give an absolute
        // configure link, and it must equal the base address plus the settings path.
        var link = System.Text.RegularExpressions.Regex.Match(await admin.GetStringAsync("/Admin/Plugin/List"), "class=\"configure\" href=\"([^\"]*CheckingDelivery[^\"]*)\"").Groups[1].Value;
        Assert.Equal(new Uri(_host.BaseAddress, "Admin/CheckingDeliverySettings/Configure"), new Uri(link));
        Assert.Contains("checking-delivery-status-settings", await admin.GetStringAsync(link));
    }

    /// <summary>
    /// Each page must carry the plugin's form posting the named action with the named field.
    /// </summary>
    [Theory]
    [InlineData("/Admin/Catalog/Products", "CheckOrderStatusSelected", "selectedIds")]
    [InlineData("/Admin/ShipmentDeliveryStatus/UpdateDeliveryInfo/2001", "CheckShipmentStatus", "shipmentId\" value=\"2001")]
    [InlineData("/Admin/ShipmentDeliveryStatus/OrderItems/2001", "CheckOrderStatus", "orderId\" value=\"2001")]
    [InlineData("/Admin/ShipmentDeliveryStatus/GetSettings", "CheckShipmentStatusSelected", "selectedIds")]
    [InlineData("/Admin/ShipmentDeliveryStatus/ManageProductsForGeoLogisticsAPICode", "CheckOrderStatusSelected", "selectedIds")]
    public async Task Widget_renders_its_button_on_the_admin_pages_it_names(string page, string action, string field)
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        await ConfigureAsync(admin);
        var html = await admin.GetStringAsync(page);
        Assert.Contains($"action=\"/Admin/CheckingDeliveryStatus/{action}\"", html);
        Assert.Contains($"name=\"{field}\"", html);
        // Split throws if the admin-header-after marker is missing; otherwise the token must
        // appear after it, in the part the widget renders.
        Assert.Contains("name=\"__RequestVerificationToken\"", html.Split("admin-header-after")[1]);

        //not for a delivered shipment nor when the plugin is off
        Assert.DoesNotContain("checking-delivery-status", await admin.GetStringAsync("/Admin/ShipmentDeliveryStatus/UpdateDeliveryInfo/2009"));
        // Turned off for all stores, the widget disappears; the next line turns the plugin back on
        // for the other tests.
        await ConfigureAsync(admin, new() { ["Enabled"] = "false" });
        Assert.DoesNotContain("checking-delivery-status", await admin.GetStringAsync(page));
        await ConfigureAsync(admin);
    }

    [Fact]
    public async Task Json_actions_hand_shipments_and_orders_to_the_service()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        await ConfigureAsync(admin);
        string log = null;
        // The message is captured inside the logged action, and the log is kept in the outer
        // variable for the asserts that follow.
        async Task<string> MessageAsync(string action, string field, string value)
        {
            var message = "";
            log = await LoggedAsync(admin, async () => message = (await CheckAsync(admin, action, field, value)).GetProperty("message").GetString());
            return message;
        }

        // JD2001 does not match the Leopards pattern, so nothing is asked and nothing changes.
        Assert.Equal("No status updates were found since the last update.", await MessageAsync("CheckShipmentStatus", "shipmentId", "2001"));
        Assert.Contains($"'JD2001' does not match MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.{Leopards}", log);
        Assert.Equal("No status updates were found since the last update.", await MessageAsync("CheckOrderStatus", "orderId", "2011"));
        Assert.Contains("'JD2011' does not match", log);
        // Order 2002 has order status 40 and never reaches a checker, so JD2002 is absent from the
        // log while JD2012 is handed over.
        Assert.Equal("Status in 0 orders was updated successfully.", await MessageAsync("CheckOrderStatusSelected", "selectedIds", "2001,2002,2012"));
        Assert.Contains("'JD2012' does not match", log);
        Assert.DoesNotContain("JD2002", log);
        Assert.Equal("Status in 0 shipments was updated successfully.", await MessageAsync("CheckShipmentStatusSelected", "selectedIds", "2001,2011"));
        Assert.Contains("'JD2011' does not match", log);
    }

    [Theory]
    [InlineData("CheckShipmentStatus", "shipmentId", "2004", false, "In store pickup, nothing was checked.")]
    [InlineData("CheckShipmentStatus", "shipmentId", "2005", false, "No tracking number")]
    [InlineData("CheckShipmentStatus", "shipmentId", "999999", false, "Shipment = 999999 was not found")]
    [InlineData("CheckShipmentStatus", "shipmentId", "2008", false, "The plugin is disabled for the store of this order. Nothing was checked. Enable the plugin on its configuration page.")]
    [InlineData("CheckOrderStatus", "orderId", "2008", false, "The plugin is disabled for the store of this order. Nothing was checked. Enable the plugin on its configuration page.")]
    [InlineData("CheckShipmentStatusSelected", "selectedIds", "2001", true, "The plugin is disabled for any store. Nothing was checked. Enable the plugin on its configuration page.")]
    [InlineData("CheckShipmentStatus", "vendor", "2001", false, "VendorsCanNotDoIt")]
    public async Task Json_actions_answer_why_nothing_was_checked(string action, string field, string id, bool disabled, string message)
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        // disabled turns the plugin off for all stores; in every case store 2 is also disabled
        // alone, which yields the answers for orders 2008.
        await ConfigureAsync(admin, new() { ["Enabled"] = disabled ? "false" : "true" });
        try
        {
            await DisableForStoreTwoAsync(admin);
            // The vendor case logs in as the vendor administrator and posts a shipmentId like the
            // others.
            var client = field == "vendor" ? await _host.LoginAsync("vendoradmin@example.com", "vendoradmin") : admin;
            var answer = await CheckAsync(client, action, field == "vendor" ? "shipmentId" : field, id);
            Assert.Equal(message, answer.GetProperty("message").GetString());
        }
        finally
        {
            // Resets both store scopes even when an assertion fails.
            await ResetStoresAsync(admin);
        }
    }

    [Fact]
    public async Task Sync_task_hands_only_eligible_shipments_to_the_checkers()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        try
        {
            await DisableForStoreTwoAsync(admin);
            // Resaves the all-store defaults after store 2 is disabled, so Leopards and the debug
            // log are on for the run.
            await ConfigureAsync(admin);
            var log = await LoggedAsync(admin, () => RunTaskAsync(_host, admin));
            //eligible: handed to the shipment check and to the enabled checker
            foreach (var id in new[] { 2001, 2011, 2012 })
                Assert.Contains($"'JD{id}' does not match", log);
            //in store by its code: checked, but no carrier is asked
            Assert.Contains("starting check for shipment 2010", log);
            Assert.DoesNotContain("'JD2010WELVOTRO-IS' does not match", log);
            //cancelled, delivered order, in-store mark, no tracking number, too old, too recent, store not enabled, shipment delivered
            foreach (var id in new[] { 2002, 2003, 2004, 2005, 2006, 2007, 2008, 2009 })
                Assert.DoesNotContain($"starting check for shipment {id}\n", log.Replace("\r", ""));

            //only the carrier the order's shipping method names (or any, for FedEx rate methods) is asked
            await ConfigureAsync(admin, new() { ["CheckShippingMethodFromOrder"] = "true" });
            log = await LoggedAsync(admin, () => RunTaskAsync(_host, admin));
            Assert.Contains("starting check for shipment 2001", log);
            Assert.DoesNotContain("'JD2001' does not match", log);
            Assert.Contains("'JD2011' does not match", log);
            Assert.Contains("'JD2012' does not match", log);
        }
        finally
        {
            await ResetStoresAsync(admin);
        }
    }

    [Fact]
    public async Task Expired_trial_blocks_the_checks()
    {
        // Its own host, because moving the installation date would block the checks of every later
        // test.
        using var host = new HostProcess(EditSeed);
        var admin = await host.LoginAsync("admin@example.com", "admin");
        await ConfigureAsync(admin);
        Assert.Equal("No status updates were found since the last update.", (await CheckAsync(admin, "CheckShipmentStatus", "shipmentId", "2001")).GetProperty("message").GetString());

        //the recorded installation date moved back past the trial period
        host.Scalar("UPDATE Setting SET Value = @date WHERE Name = 'melvevo.plugin.misc.checkingdeliverystatus.installdate'", ("@date", DateTime.UtcNow.AddDays(-15).ToString("yyyy-MM-dd HH:mm:ss")));
        var expected = $"The trial period of Checking delivery status has ended ({DateTime.UtcNow.AddDays(-1):yyyy-MM-dd}): no delivery status is checked. Please register the plugin.";
        foreach (var (action, field) in new[] { ("CheckShipmentStatus", "shipmentId"), ("CheckOrderStatus", "orderId"), ("CheckOrderStatusSelected", "selectedIds"), ("CheckShipmentStatusSelected", "selectedIds") })
        {
            var answer = await CheckAsync(admin, action, field, "2001");
            // The blocked actions still answer success: true, with the trial message in place of a
            // result.
            Assert.True(answer.GetProperty("success").GetBoolean());
            Assert.Equal(expected, answer.GetProperty("message").GetString());
        }
        var log = await LoggedAsync(admin, () => RunTaskAsync(host, admin));
        Assert.DoesNotContain("starting check", log);
        // After the four actions and the task run, the Log table holds exactly one warning with
        // this text.
        Assert.Equal(1L, host.Scalar("SELECT COUNT(*) FROM Log WHERE LogLevel = 'Warning' AND ShortMessage = @message", ("@message", expected)));
        Assert.Contains("<span id=\"license-status\">TrialExpired</span>", await admin.GetStringAsync(Settings + "Configure"));

        //a recorded date ahead of today gives no trial either
        host.Scalar("UPDATE Setting SET Value = @date WHERE Name = 'melvevo.plugin.misc.checkingdeliverystatus.installdate'", ("@date", DateTime.UtcNow.AddDays(30).ToString("yyyy-MM-dd HH:mm:ss")));
        Assert.StartsWith("The trial period of Checking delivery status has ended", (await CheckAsync(admin, "CheckShipmentStatus", "shipmentId", "2001")).GetProperty("message").GetString());
    }
}

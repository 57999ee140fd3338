/*
 * Drives the share-your-cart plugin through one host shared by every test in the class, as the
 * admin changing settings and as the seeded customer calling the plugin's endpoints.
 * ConfigureAsync posts the settings form built from fixed defaults, and each test ends by posting
 * the defaults again, since the shared host keeps settings and xUnit sets no order for the tests.
 * PostJsonAsync posts a network name and parses the JSON answer, whose fields the tests check
 * alongside rows read from the Discount table.
 */
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace MelveVo.Tests;

/// <summary>Plugin 003 (share your cart) through the running host: jane's seeded cart holds 2 blue mugs ($12.50) and a red scarf ($30)</summary>
public class ShareYourCartTests : IClassFixture<ShareYourCartTests.Host>
{
    /// <summary>
    /// Created once for the class and disposed after its last test.
    /// </summary>
    public class Host : IDisposable
    {
        public HostProcess Process { get; } = new();

        public void Dispose() => Process.Dispose();
    }

    private readonly HostProcess _host;

    public ShareYourCartTests(Host host)
    {
        _host = host.Process;
    }

    /// <summary>
    /// A 10 percent bonus with no minimum, the widget in the order summary, and templates the host
    /// fills in: for the seeded cart Title becomes "Blue mug at Sample store".
    /// </summary>
    private static readonly Dictionary<string, string> Defaults = new()
    {
        ["Enabled"] = "true", ["BonusType"] = "Percent", ["PictureType"] = "Product", ["DiscountPercentage"] = "10", ["DiscountAmount"] = "0",
        ["CouponExpiryTime"] = "30", ["MinimumCartAmount"] = "0", ["WidgetZone"] = "order_summary_content_after",
        ["Title"] = "%%cart.product.name%% at %%store.name%%", ["SolicitationMessage"] = "Get %%discount.amount%% off", ["showDebugInfo"] = "false"
    };

    /// <summary>Posts the Configure form as the admin, with the defaults above changed by the given fields</summary>
    internal static async Task<string> ConfigureAsync(HttpClient admin, Dictionary<string, string> changes = null)
    {
        // Works on a copy of Defaults, so changes add or overwrite keys without touching the
        // shared dictionary.
        var form = new Dictionary<string, string>(Defaults) { ["__RequestVerificationToken"] = HostProcess.AntiforgeryToken(await admin.GetStringAsync("/Admin/ShareYourCartSettings/Configure")) };
        foreach (var (key, value) in changes ?? new())
            form[key] = value;
        var response = await admin.PostAsync("/Admin/ShareYourCartSettings/Configure", new FormUrlEncodedContent(form));
        // A successful save answers 200 with the form page rather than a redirect; the page is
        // returned for message checks.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadAsStringAsync();
    }

    internal static async Task<JsonElement> PostJsonAsync(HttpClient client, string url, string network = "facebook")
    {
        // The network name is the only form field; the body is parsed as JSON whatever the status.
        var response = await client.PostAsync(url, new FormUrlEncodedContent(new Dictionary<string, string> { ["networkname"] = network }));
        return JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
    }

    private long FoxNetDiscounts() => (long)_host.Scalar("SELECT COUNT(*) FROM Discount WHERE Name LIKE 'FoxNet|%'");

    [Fact]
    public async Task Configure_shows_and_saves_every_field_per_language()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        // Sets fields outside Defaults too, plus a title for language 1 through the locale list.
        var saved = await ConfigureAsync(admin, new()
        {
            ["BonusType"] = "Amount", ["PictureType"] = "Static", ["ImageUrl"] = "http://img.example/cart.png", ["DiscountAmount"] = "3",
            ["CouponPrefix"] = "PRE-", ["CouponSufix"] = "-SUF", ["EnabledFaceBook"] = "true", ["FaceBookAppId"] = "4242", ["ShowProductPrice"] = "true",
            ["Locales[0].LanguageId"] = "1", ["Locales[0].Title"] = "Localized title"
        });
        Assert.Contains("The settings have been saved.", saved);

        var page = await admin.GetStringAsync("/Admin/ShareYourCartSettings/Configure");
        Assert.Contains("<option selected=\"selected\" value=\"Amount\">", page);
        Assert.Contains("<option selected=\"selected\" value=\"Static\">", page);
        Assert.Contains("value=\"http://img.example/cart.png\"", page);
        Assert.Contains("value=\"PRE-\"", page);
        Assert.Contains("value=\"-SUF\"", page);
        Assert.Contains("value=\"4242\"", page);
        Assert.Contains("value=\"Localized title\"", page);
        Assert.Contains("not registered", page);
        await ConfigureAsync(admin);
    }

    [Fact]
    public async Task Debug_log_is_written_downloaded_and_cleared()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        // Clears first so the log holds only this test's entries; the result of this first clear
        // isn't checked.
        await admin.GetAsync("/Admin/ShareYourCartSettings/ClearLogFile");
        await ConfigureAsync(admin, new() { ["showDebugInfo"] = "true" });

        var jane = await _host.LoginAsync("jane@example.com", "jane");
        // With debug on, a GetCart call writes a line naming the network.
        await PostJsonAsync(jane, "/ShareYourCart/GetCart", "twitter");
        var log = await admin.GetAsync("/Admin/ShareYourCartSettings/GetLogFile");
        Assert.Equal(HttpStatusCode.OK, log.StatusCode);
        Assert.Contains("Goods frames for cart are requested by twitter.", await log.Content.ReadAsStringAsync());

        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync("/Admin/ShareYourCartSettings/ClearLogFile")).StatusCode);
        var cleared = await admin.GetAsync("/Admin/ShareYourCartSettings/GetLogFile");
        Assert.Equal(HttpStatusCode.Redirect, cleared.StatusCode);
        // After clearing, the download redirects and the Location carries LogFieNotFound exactly
        // as the host writes it.
        Assert.Contains("LogFieNotFound", cleared.Headers.Location!.OriginalString);
        await ConfigureAsync(admin);
    }

    [Fact]
    public async Task Widget_renders_in_the_configured_zone_and_leads_to_the_share_page()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        var jane = await _host.LoginAsync("jane@example.com", "jane");
        // The default zone shows the widget on the cart page only; moving it to home_page_top
        // swaps the two pages.
        Assert.Contains("/ShareYourCart/ShareCartIFrame", await jane.GetStringAsync("/cart"));
        Assert.DoesNotContain("/ShareYourCart/ShareCartIFrame", await jane.GetStringAsync("/"));

        await ConfigureAsync(admin, new() { ["WidgetZone"] = "home_page_top" });
        Assert.Contains("/ShareYourCart/ShareCartIFrame", await jane.GetStringAsync("/"));
        Assert.DoesNotContain("/ShareYourCart/ShareCartIFrame", await jane.GetStringAsync("/cart"));

        var share = await jane.GetStringAsync("/ShareYourCart/ShareCartIFrame");
        // DiscountPercentage 10 fills the solicitation template, giving "Get 10% off".
        Assert.Contains("Get 10% off", share);
        Assert.Contains("Blue mug at Sample store", share);
        await ConfigureAsync(admin);
    }

    [Fact]
    public async Task GetCart_returns_share_data_computed_from_the_customers_cart()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        await ConfigureAsync(admin, new() { ["ShowProductPrice"] = "true" });
        var jane = await _host.LoginAsync("jane@example.com", "jane");

        var cart = await PostJsonAsync(jane, "/ShareYourCart/GetCart");

        Assert.True(cart.GetProperty("success").GetBoolean());
        Assert.Equal("Blue mug at Sample store", cart.GetProperty("title").GetString());
        Assert.Equal(_host.BaseAddress + "product/blue-mug", cart.GetProperty("url").GetString());
        Assert.Equal(_host.BaseAddress + "images/1", cart.GetProperty("image").GetString());
        var description = cart.GetProperty("description").GetString();
        // With ShowProductPrice on, the description lists items with prices; $12.50 is the mug's
        // unit price, not the line total.
        Assert.Contains("Blue mug, ", description);
        Assert.Contains("$12.50", description);
        Assert.Contains("Red scarf, ", description);
        Assert.Equal(HttpStatusCode.OK, (await jane.GetAsync(new Uri(cart.GetProperty("url").GetString()!).PathAndQuery)).StatusCode);
        await ConfigureAsync(admin);
    }

    [Fact]
    public async Task GetCart_and_LoadCoupon_refuse_an_empty_cart_and_a_cart_below_the_minimum()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        // The admin's cart is empty; the answer has no success field at all, only an error
        // message.
        var empty = await PostJsonAsync(admin, "/ShareYourCart/GetCart");
        Assert.False(empty.TryGetProperty("success", out _));
        Assert.False(string.IsNullOrEmpty(empty.GetProperty("errormessage").GetString()));
        var coupons = FoxNetDiscounts();
        Assert.Equal(empty.GetProperty("errormessage").GetString(), (await PostJsonAsync(admin, "/ShareYourCart/LoadCoupon")).GetProperty("errormessage").GetString());

        var jane = await _host.LoginAsync("jane@example.com", "jane");
        // The seeded cart totals 2 × 12.50 + 30 = 55.00, under 55.01, so both calls refuse with
        // the minimum in the message and no discount is added.
        await ConfigureAsync(admin, new() { ["MinimumCartAmount"] = "55.01" });
        var below = await PostJsonAsync(jane, "/ShareYourCart/GetCart");
        Assert.Contains("$55.01", below.GetProperty("errormessage").GetString());
        Assert.Equal(below.GetProperty("errormessage").GetString(), (await PostJsonAsync(jane, "/ShareYourCart/LoadCoupon")).GetProperty("errormessage").GetString());
        Assert.Equal(coupons, FoxNetDiscounts());

        // A minimum equal to the total passes, so the minimum is inclusive.
        await ConfigureAsync(admin, new() { ["MinimumCartAmount"] = "55" });
        Assert.True((await PostJsonAsync(jane, "/ShareYourCart/GetCart")).GetProperty("success").GetBoolean());
        await ConfigureAsync(admin);
    }

    [Fact]
    public async Task LoadCoupon_creates_a_one_time_coupon_discount_of_the_bonus_type()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        await ConfigureAsync(admin, new() { ["BonusType"] = "Amount", ["DiscountAmount"] = "3", ["CouponPrefix"] = "PRE-", ["CouponSufix"] = "-SUF", ["CouponExpiryTime"] = "7" });
        var jane = await _host.LoginAsync("jane@example.com", "jane");

        var coupon = await PostJsonAsync(jane, "/ShareYourCart/LoadCoupon", "twitter");

        var code = coupon.GetProperty("couponCode").GetString();
        // Prefix, then 13 hex digits and dashes, then suffix.
        Assert.Matches(new Regex("^PRE-[0-9a-f-]{13}-SUF$"), code);
        var parameter = ("$code", (object)code);
        // The discount name ends with the network; an Amount bonus stores UsePercentage 0 and the
        // amount 3, and the coupon is required, usable once and has an end date.
        Assert.Equal("FoxNet|twitter", _host.Scalar("SELECT Name FROM Discount WHERE CouponCode = $code", parameter));
        Assert.Equal(0L, _host.Scalar("SELECT UsePercentage FROM Discount WHERE CouponCode = $code", parameter));
        Assert.Equal(3.0, Convert.ToDouble(_host.Scalar("SELECT DiscountAmount FROM Discount WHERE CouponCode = $code", parameter)));
        Assert.Equal(1L, _host.Scalar("SELECT RequiresCouponCode FROM Discount WHERE CouponCode = $code AND LimitationTimes = 1 AND EndDateUtc IS NOT NULL", parameter));

        await ConfigureAsync(admin);
        var percent = (await PostJsonAsync(jane, "/ShareYourCart/LoadCoupon")).GetProperty("couponCode").GetString();
        // The default Percent bonus stores UsePercentage 1.
        Assert.Equal(1L, _host.Scalar("SELECT UsePercentage FROM Discount WHERE CouponCode = $code", ("$code", percent)));

        await ConfigureAsync(admin, new() { ["BonusType"] = "None" });
        var before = FoxNetDiscounts();
        // A None bonus still answers success but returns no code and creates no discount.
        var none = await PostJsonAsync(jane, "/ShareYourCart/LoadCoupon");
        Assert.True(none.GetProperty("success").GetBoolean());
        Assert.False(none.TryGetProperty("couponCode", out _));
        Assert.Equal(before, FoxNetDiscounts());
        await ConfigureAsync(admin);
    }

    [Fact]
    public async Task Disabled_plugin_answers_no_share_data_and_no_coupon()
    {
        var admin = await _host.LoginAsync("admin@example.com", "admin");
        await ConfigureAsync(admin, new() { ["Enabled"] = "false" });
        var jane = await _host.LoginAsync("jane@example.com", "jane");

        // When disabled, both endpoints answer without a success field, the share page is empty
        // and the cart has no widget.
        Assert.False((await PostJsonAsync(jane, "/ShareYourCart/GetCart")).TryGetProperty("success", out _));
        Assert.False((await PostJsonAsync(jane, "/ShareYourCart/LoadCoupon")).TryGetProperty("success", out _));
        Assert.Equal(string.Empty, await jane.GetStringAsync("/ShareYourCart/ShareCartIFrame"));
        Assert.DoesNotContain("/ShareYourCart/ShareCartIFrame", await jane.GetStringAsync("/cart"));
        await ConfigureAsync(admin);
    }
}

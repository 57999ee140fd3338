/*
 * Runs the share-your-cart tests that need a host of their own, each making a fresh HostProcess so
 * install state and discount counts start from the seed. One test checks the plugin's database
 * rows after first start, that they survive a restart, and that uninstalling from the admin plugin
 * list removes them and the cart widget. The other loads coupons until the cap refuses one.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace MelveVo.Tests;

/// <summary>Plugin 003 on hosts of their own: install, restart and uninstall, and the unregistered coupon cap</summary>
public class ShareYourCartHostTests
{
    /// <summary>
    /// Counts the discounts LoadCoupon creates, which all share the name prefix matched here.
    /// </summary>
    private static long FoxNetDiscounts(HostProcess host) => (long)host.Scalar("SELECT COUNT(*) FROM Discount WHERE Name LIKE 'FoxNet|%'");

    private static long Count(HostProcess host, string sql) => (long)host.Scalar(sql);

    [Fact]
    public async Task Plugin_is_installed_on_first_start_kept_on_restart_and_uninstalled_from_the_plugin_list()
    {
        using var host = new HostProcess();
        // The plugin is installed on first start: its row, settings, resources and an entry in the
        // active widget list.
        Assert.Equal(1L, Count(host, "SELECT COUNT(*) FROM InstalledPlugin WHERE SystemName = 'MelveVo.Misc.ShareYourCart'"));
        Assert.True(Count(host, "SELECT COUNT(*) FROM Setting WHERE Name LIKE 'shareyourcartsettings.%'") > 0);
        Assert.True(Count(host, "SELECT COUNT(*) FROM LocaleStringResource WHERE ResourceName LIKE 'melvevo.shareyourcart.%'") > 0);
        Assert.Contains("MelveVo.Misc.ShareYourCart", (string)host.Scalar("SELECT Value FROM Setting WHERE Name = 'widgetsettings.activewidgetsystemnames'"));

        host.Restart();
        var admin = await host.LoginAsync("admin@example.com", "admin");
        var list = await admin.GetStringAsync("/Admin/Plugin/List");
        // After the restart the plugin list still links to the plugin's settings page, and that
        // page loads.
        var configure = Regex.Match(list, "class=\"configure\" href=\"([^\"]+ShareYourCart[^\"]+)\"").Groups[1].Value;
        Assert.Equal(host.BaseAddress + "Admin/ShareYourCartSettings/Configure", configure);
        Assert.Equal(HttpStatusCode.OK, (await admin.GetAsync(configure)).StatusCode);

        // The token comes from the plugin list page fetched in the same session.
        var uninstall = await admin.PostAsync("/Admin/Plugin/Uninstall", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["systemName"] = "MelveVo.Misc.ShareYourCart", ["__RequestVerificationToken"] = HostProcess.AntiforgeryToken(list)
        }));
        Assert.Equal(HttpStatusCode.Redirect, uninstall.StatusCode);
        Assert.Equal(0L, Count(host, "SELECT COUNT(*) FROM InstalledPlugin WHERE SystemName = 'MelveVo.Misc.ShareYourCart'"));
        Assert.Equal(0L, Count(host, "SELECT COUNT(*) FROM Setting WHERE Name LIKE 'shareyourcartsettings.%'"));
        // Matches shareyourcart anywhere in the resource name, wider than the prefix checked after
        // install.
        Assert.Equal(0L, Count(host, "SELECT COUNT(*) FROM LocaleStringResource WHERE ResourceName LIKE '%shareyourcart%'"));
        Assert.DoesNotContain("MelveVo.Misc.ShareYourCart", (string)host.Scalar("SELECT Value FROM Setting WHERE Name = 'widgetsettings.activewidgetsystemnames'"));
        var jane = await host.LoginAsync("jane@example.com", "jane");
        // The seeded customer's cart page no longer carries the widget.
        Assert.DoesNotContain("/ShareYourCart/ShareCartIFrame", await jane.GetStringAsync("/cart"));
    }

    [Fact]
    public async Task Unregistered_store_gets_no_more_coupons_once_more_than_ten_exist()
    {
        using var host = new HostProcess();
        var admin = await host.LoginAsync("admin@example.com", "admin");
        await ShareYourCartTests.ConfigureAsync(admin, new() { ["SerialNumber"] = "FN12345678LLnot-a-key" });
        var jane = await host.LoginAsync("jane@example.com", "jane");

        // Each load must succeed while the count is ten or less; starting from none, loads at
        // counts 0 through 10 succeed and leave 11, and the next load is refused with a message
        // and adds nothing.
        while (FoxNetDiscounts(host) <= 10)
            Assert.True((await ShareYourCartTests.PostJsonAsync(jane, "/ShareYourCart/LoadCoupon")).GetProperty("success").GetBoolean());
        var refused = await ShareYourCartTests.PostJsonAsync(jane, "/ShareYourCart/LoadCoupon");

        Assert.False(refused.GetProperty("success").GetBoolean());
        Assert.False(string.IsNullOrEmpty(refused.GetProperty("errormessage").GetString()));
        Assert.Equal(11L, FoxNetDiscounts(host));
    }
}

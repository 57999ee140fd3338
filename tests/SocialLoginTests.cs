/*
 * Integration tests that drive the social-login plugin through a running host and a separate
 * remote process that answers as every sign-in provider. SocialLoginFixture builds the remote's
 * data (one account and one user per provider, plus four fixed users), starts the remote, then
 * starts the host wired to it. xUnit shares one fixture per test class, so settings written by one
 * test stay for the next. Tests that change a setting by SQL set it back at their end. The install
 * test starts a host of its own so that uninstalling does not affect the shared one.
 */
using System.Net;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace MelveVo.Tests;

/// <summary>The host with plugin 002 and stubs/Remote standing in for the sign-in providers, shared by the tests of a class</summary>
public sealed class SocialLoginFixture : IDisposable
{
    /// <summary>
    /// The index of each scheme is used by the constructor: user id is 2000 plus the index and
    /// first name is "Ann" plus the index. For example, "google" at index 1 gives id 2001 and Ann1,
    /// and "twitter" at index 2 gives 2002. Reordering this array changes the names the tests
    /// expect.
    /// </summary>
    public static readonly string[] Schemes =
        ["facebook", "google", "twitter", "Microsoft", "linkedin", "Instagram", "Amazon", "Foursquare", "GitHub", "PayPal", "Salesforce", "vKontakte", "Yahoo", "Yandex", "Pinterest", "MailRu"];

    /// <summary>The settings' name of each scheme's provider (Configure fields, Remote account)</summary>
    public static readonly Dictionary<string, (string Field, string Account)> Providers = new()
    {
        ["facebook"] = ("Facebook", "Facebook"), ["google"] = ("Google", "Google"), ["twitter"] = ("Twitter", "Twitter"), ["Microsoft"] = ("Microsoft", "Microsoft"),
        ["linkedin"] = ("LinkedIn", "LinkedIn"), ["Instagram"] = ("Instagram", "Instagram"), ["Amazon"] = ("Amazon", "Amazon"), ["Foursquare"] = ("FoursQuare", "Foursquare"),
        ["GitHub"] = ("GitHub", "GitHub"), ["PayPal"] = ("PayPal", "PayPal"), ["Salesforce"] = ("Salesforce", "Salesforce"), ["vKontakte"] = ("Vk", "VKontakte"),
        ["Yahoo"] = ("Yahoo", "Yahoo"), ["Yandex"] = ("Yandex", "Yandex"), ["Pinterest"] = ("Pinterest", "Pinterest"), ["MailRu"] = ("MailRu", "MailRu")
    };

    /// <summary>
    /// The remote's accounts use the same "-id" and "-secret" values that ConfigureAsync posts, so
    /// a default save yields matching credentials.
    /// </summary>
    public SocialLoginFixture()
    {
        // one account per provider and one user per provider (id 2000 + its index, a birthday), the user without e-mail, jane of the host's seed, two more
        var data = new
        {
            Accounts = Providers.Values.Select(p => new { Service = p.Account, Key = p.Account + "-id", Secret = p.Account + "-secret" }),
            SignInUsers = Schemes.Select((s, i) => new { Id = (2000 + i).ToString(), Login = s.ToLowerInvariant() + "-user", Email = (string)$"{s.ToLowerInvariant()}@users.example", FirstName = "Ann" + i, LastName = "Lee" + i, Birthday = "05/05/1990" })
                .Append(new { Id = "3001", Login = "nomail", Email = (string)null, FirstName = "Noah", LastName = "Mailless", Birthday = (string)null })
                .Append(new { Id = "3002", Login = "jane", Email = "jane@example.com", FirstName = "Jane", LastName = "Doe", Birthday = (string)null })
                .Append(new { Id = "3003", Login = "keys-user", Email = "keys@users.example", FirstName = "Kim", LastName = "Keys", Birthday = (string)null })
                .Append(new { Id = "3004", Login = "gsi-user", Email = "gsi@users.example", FirstName = "Gina", LastName = "Sign", Birthday = (string)null })
        };
        // The (string) casts make the generated rows and the appended rows one anonymous type,
        // which Append requires; they also let Email and Birthday be null.
        Remote = new RemoteProcess(JsonSerializer.Serialize(data));
        // The host is given the remote at construction, so the remote must exist first.
        Host = new HostProcess(remote: Remote);
    }

    public RemoteProcess Remote { get; }
    public HostProcess Host { get; }

    /// <summary>
    /// Disposes in the reverse order of creation, so the host stops before the remote it was wired
    /// to.
    /// </summary>
    public void Dispose()
    {
        Host.Dispose();
        Remote.Dispose();
    }
}

/// <summary>Plugin 002, social login: its admin page, its buttons, the OAuth login of every provider, Google Sign-In, the licence warning</summary>
public class SocialLoginTests : IClassFixture<SocialLoginFixture>
{
    /// <summary>
    /// One instance for every test of the class, so database and settings changes carry over
    /// between tests.
    /// </summary>
    private readonly SocialLoginFixture _fixture;

    public SocialLoginTests(SocialLoginFixture fixture)
    {
        _fixture = fixture;
    }

    private HostProcess Host => _fixture.Host;

    /// <summary>
    /// Each tuple is a parameter name and its value, passed on to the host's query.
    /// </summary>
    private object Scalar(string sql, params (string, object)[] parameters) => Host.Scalar(sql, parameters);

    /// <summary>Saves the Configure page with these providers enabled (their keys as the stand-in's accounts unless given) and the method active</summary>
    private async Task<string> ConfigureAsync(IEnumerable<string> schemes, string secret = null)
    {
        // Logs in as admin and loads the page first, because the post needs the page's antiforgery
        // token.
        var admin = await Host.LoginAsync("admin@example.com", "admin");
        var page = await admin.GetStringAsync("/Admin/SocialExternalAuth/Configure");
        // IsActive and Facebook_Avatar are posted on every save, whichever providers are listed.
        var fields = new Dictionary<string, string> { ["IsActive"] = "true", ["Facebook_Avatar"] = "true", ["__RequestVerificationToken"] = HostProcess.AntiforgeryToken(page) };
        // For ["vKontakte"] this posts Vk_Enable=true, Vk_ClientKeyIdentifier=VKontakte-id and
        // Vk_ClientSecret=VKontakte-secret. A given secret replaces every listed provider's
        // secret.
        foreach (var scheme in schemes)
        {
            var (field, account) = SocialLoginFixture.Providers[scheme];
            fields[field + "_Enable"] = "true";
            fields[field + "_ClientKeyIdentifier"] = account + "-id";
            fields[field + "_ClientSecret"] = secret ?? account + "-secret";
        }
        var saved = await admin.PostAsync("/Admin/SocialExternalAuth/Configure", new FormUrlEncodedContent(fields));
        // Returns the page the save answers with, so callers can check its messages and fields.
        Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
        return await saved.Content.ReadAsStringAsync();
    }

    /// <summary>
    /// Only inputs written exactly as type, then name, then value are matched. Values are
    /// HTML-decoded. A name repeated in the page makes ToDictionary throw.
    /// </summary>
    private static Dictionary<string, string> HiddenFields(string html) =>
        Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));

    private static string Location(HttpResponseMessage response)
    {
        // The failure message carries the status and the body, so a wrong answer shows what the
        // host sent instead of a redirect.
        Assert.True(response.StatusCode is HttpStatusCode.Redirect or HttpStatusCode.Found, $"{response.StatusCode}: {response.Content.ReadAsStringAsync().Result}");
        return response.Headers.Location!.ToString();
    }

    /// <summary>The browser's way: the store's button, the provider's sign-in form, back to the store; the last answer of the store</summary>
    private async Task<HttpResponseMessage> SignInAsync(HttpClient browser, string scheme, string login, string action = "allow")
    {
        // Starts the login with returnUrl /cart, which later tests expect as the final redirect.
        var started = await browser.GetAsync($"/SocialExternalAuth/Login?provider={scheme}&returnUrl=%2Fcart");
        // Each correlation cookie must be SameSite=Lax; with no such cookie the check passes, but
        // GetValues throws if the response has no Set-Cookie header.
        Assert.All(started.Headers.GetValues("Set-Cookie").Where(c => c.StartsWith(".AspNetCore.Correlation")), c => Assert.Contains("samesite=lax", c));
        var toProvider = Location(started);
        var form = await browser.GetStringAsync(toProvider);
        // The provider's form keeps its hidden fields; only the login and the allow or deny choice
        // are filled in, and the form is posted to the same path without its query.
        var fields = HiddenFields(form);
        fields["login"] = login;
        fields["action"] = action;
        var back = Location(await browser.PostAsync(toProvider.Split('?')[0], new FormUrlEncodedContent(fields)));
        // The provider must send the browser back to the host, not elsewhere.
        Assert.StartsWith(Host.BaseAddress.ToString(), back);
        var answer = await browser.GetAsync(back);
        // The callback may redirect to the plugin's SignIn step first; that one extra hop is
        // followed, and any other answer is returned as it stands.
        return answer.StatusCode == HttpStatusCode.Redirect && Location(answer).Contains("/SocialExternalAuth/SignIn") ? await browser.GetAsync(Location(answer)) : answer;
    }

    /// <summary>
    /// Takes the newest record by Id, which is the sign-in just made since tests of a class run one
    /// at a time.
    /// </summary>
    private long LastRecordCustomer() => (long)Scalar("SELECT CustomerId FROM ExternalAuthenticationRecord ORDER BY Id DESC LIMIT 1");

    /// <summary>
    /// Returns null when the customer has no such attribute, as "as string" turns a missing value
    /// into null.
    /// </summary>
    private string Attribute(long customerId, string key) =>
        Scalar("SELECT Value FROM GenericAttribute WHERE EntityId = $id AND KeyGroup = 'Customer' AND Key = $key", ("$id", customerId), ("$key", key)) as string;

    [Fact]
    public async Task Configure_page_shows_and_saves_every_provider_serves_the_log_and_tells_the_store_is_unregistered()
    {
        // Only Yandex is enabled, yet the page must still render every provider's secret field and
        // the redirect addresses of Yandex and Google.
        var saved = await ConfigureAsync(["Yandex"]);
        Assert.Contains("The settings have been saved.", saved);
        Assert.Contains("Social login is not registered for this store", saved);
        foreach (var (field, _) in SocialLoginFixture.Providers.Values)
            Assert.Matches($"id=\"{field}_ClientSecret\"", saved);
        Assert.Contains($"value=\"{Host.BaseAddress}signin-yandex\"", saved);
        Assert.Contains($"value=\"{Host.BaseAddress}login-google\"", saved);
        Assert.Contains("id=\"Yandex_ClientKeyIdentifier\" name=\"Yandex_ClientKeyIdentifier\" size=\"60\" type=\"text\" value=\"Yandex-id\"", saved);
        Assert.Equal("True", Scalar("SELECT Value FROM Setting WHERE Name = 'socialexternalauthsettings.yandex_enable'"));

        var admin = await Host.LoginAsync("admin@example.com", "admin");
        // After clearing, GetLogFile has nothing to serve and sends the admin back to the
        // Configure page.
        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync("/Admin/SocialExternalAuth/ClearLogFile")).StatusCode);
        Assert.Equal("/Admin/SocialExternalAuth/Configure", Location(await admin.GetAsync("/Admin/SocialExternalAuth/GetLogFile")));
        var guest = Host.NewClient();
        // An anonymous client must not get the admin page.
        Assert.NotEqual(HttpStatusCode.OK, (await guest.GetAsync("/Admin/SocialExternalAuth/Configure")).StatusCode);
    }

    [Fact]
    public async Task Log_file_is_written_when_debug_is_on_and_downloaded_then_cleared()
    {
        await ConfigureAsync(["google"]);
        // Debug output is switched on by SQL after the save, and switched off again at the end for
        // the tests that share the fixture.
        Scalar("UPDATE Setting SET Value = 'True' WHERE Name = 'socialexternalauthsettings.showdebuginfo'");
        await SignInAsync(Host.NewClient(), "google", "google-user");
        var admin = await Host.LoginAsync("admin@example.com", "admin");
        var log = await admin.GetAsync("/Admin/SocialExternalAuth/GetLogFile");
        Assert.Equal(HttpStatusCode.OK, log.StatusCode);
        // The log records the provider's system name for the sign-in just made.
        Assert.Contains("ProviderSystemName: MelveVo.ExternalAuth.Social", await log.Content.ReadAsStringAsync());
        await admin.GetAsync("/Admin/SocialExternalAuth/ClearLogFile");
        // Once cleared, the log is gone and the download turns into a redirect.
        Assert.Equal(HttpStatusCode.Redirect, (await admin.GetAsync("/Admin/SocialExternalAuth/GetLogFile")).StatusCode);
        Scalar("UPDATE Setting SET Value = 'False' WHERE Name = 'socialexternalauthsettings.showdebuginfo'");
    }

    [Fact]
    public async Task Login_page_shows_a_button_for_each_enabled_provider_and_google_sign_in()
    {
        await ConfigureAsync(["google", "GitHub"]);
        // Google Sign-In is switched on by SQL and reset at the end so later tests see the login
        // page without it.
        Scalar("UPDATE Setting SET Value = 'True' WHERE Name = 'socialexternalauthsettings.googlesignin_enable'");
        var page = await Host.NewClient().GetStringAsync("/login?returnUrl=%2Fcart");
        // Hrefs are HTML-encoded, so the & between parameters appears as &amp;.
        Assert.Contains("href=\"/SocialExternalAuth/Login?provider=google&amp;returnUrl=%2Fcart\"", page);
        Assert.Contains("href=\"/SocialExternalAuth/Login?provider=GitHub&amp;returnUrl=%2Fcart\"", page);
        // The save posted only google and GitHub, so facebook, which an earlier test may have
        // enabled, must now have no button.
        Assert.DoesNotContain("provider=facebook", page);
        Assert.Contains("class=\"g_id_signin\"", page);
        Scalar("UPDATE Setting SET Value = 'False' WHERE Name = 'socialexternalauthsettings.googlesignin_enable'");
    }

    [Fact]
    public async Task Google_login_registers_the_customer_with_the_names_of_the_claims_and_finds_them_again()
    {
        await ConfigureAsync(["google"]);
        var browser = Host.NewClient();
        var done = await SignInAsync(browser, "google", "google-user");
        Assert.Equal("/cart", Location(done));
        // Ann1 and Lee1 below come from google's index 1 in Schemes.
        var customer = (long)Scalar("SELECT Id FROM Customer WHERE Email = 'google@users.example' AND SystemRoles = 'Registered'");
        Assert.Equal("Ann1", Attribute(customer, "FirstName"));
        Assert.Equal("Lee1", Attribute(customer, "LastName"));
        Assert.Contains("google@users.example", await browser.GetStringAsync("/"));

        // A second sign-in from a fresh client must find the same customer, leaving one customer
        // and one record for it.
        Assert.Equal("/cart", Location(await SignInAsync(Host.NewClient(), "google", "google-user")));
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Customer WHERE Email = 'google@users.example'"));
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM ExternalAuthenticationRecord WHERE CustomerId = $id", ("$id", customer)));
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task Existing_customer_with_the_email_is_signed_in_only_when_association_by_email_is_on(bool associate)
    {
        await ConfigureAsync(["google"]);
        // jane's seeded row is marked deleted before the sign-in as jane.
        Scalar("UPDATE Customer SET Deleted = 1 WHERE Email = 'jane@example.com'");
        Scalar("UPDATE Setting SET Value = $value WHERE Name = 'socialexternalauthsettings.associateexternalaccountwithuserbyemail'", ("$value", associate ? "True" : "False"));
        var browser = Host.NewClient();
        var done = Location(await SignInAsync(browser, "google", "jane"));
        // A refused sign-in is redirected to /login, whose page carries the error; otherwise the
        // home page shows who is signed in.
        var home = await browser.GetStringAsync(done.StartsWith("/login") ? done : "/");
        if (associate)
            Assert.Contains("jane@example.com</span>", home);
        else
            Assert.Contains("The specified email already exists", home);
        // Either way no second customer with jane's e-mail is created.
        Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Customer WHERE Email = 'jane@example.com'"));
        // Restores the installed value of the setting for the tests that follow.
        Scalar("UPDATE Setting SET Value = 'True' WHERE Name = 'socialexternalauthsettings.associateexternalaccountwithuserbyemail'");
    }

    /// <summary>
    /// Builds an unsigned JWT: base64url of the header {alg: none} and of the claims, joined by
    /// dots and ending in a dot for the empty signature.
    /// </summary>
    private static string Credential(object claims) =>
        string.Join(".", new object[] { new { alg = "none", typ = "JWT" }, claims }.Select(part => Convert.ToBase64String(JsonSerializer.SerializeToUtf8Bytes(part)).TrimEnd('=').Replace('+', '-').Replace('/', '_'))) + ".";

    /// <summary>Google Sign-In's way: the stand-in's account chooser for the store's client id signs the user in and gives the credential it posts to the store</summary>
    private async Task<string> GoogleCredentialAsync(HttpClient browser, string login)
    {
        // The client id and login_uri must match what the store is set to at the call site,
        // Google-id and the host's GSI endpoint.
        var chooser = "https://accounts.google.com/gsi/select?client_id=Google-id&login_uri=" + Uri.EscapeDataString(Host.BaseAddress + "CCA3A0CE-CA1A-4F8F-B263-E5E54DDDB7B4");
        var fields = HiddenFields(await browser.GetStringAsync(chooser));
        fields["login"] = login;
        fields["action"] = "allow";
        // The chooser's answer is a page whose hidden credential field is what the browser would
        // post to the store.
        return HiddenFields(await (await browser.PostAsync(chooser.Split('?')[0], new FormUrlEncodedContent(fields))).Content.ReadAsStringAsync())["credential"];
    }

    [Fact]
    public async Task Google_sign_in_credential_signs_the_customer_in_and_one_without_email_or_not_signed_by_google_is_refused()
    {
        // Only facebook is enabled for OAuth; Google Sign-In works from its own client id, which
        // is set by SQL.
        await ConfigureAsync(["facebook"]);
        Scalar("UPDATE Setting SET Value = 'Google-id' WHERE Name = 'socialexternalauthsettings.googlesignin_clientkeyidentifier'");
        var browser = Host.NewClient();
        var signedIn = await browser.PostAsync("/CCA3A0CE-CA1A-4F8F-B263-E5E54DDDB7B4", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["credential"] = await GoogleCredentialAsync(browser, "gsi-user"), ["returnUrl"] = "/cart"
        }));
        Assert.Equal("/cart", Location(signedIn));
        var customer = (long)Scalar("SELECT Id FROM Customer WHERE Email = 'gsi@users.example'");
        Assert.Equal("Gina", Attribute(customer, "FirstName"));
        // No avatar is taken from a Google Sign-In credential.
        Assert.Null(Attribute(customer, "AvatarPictureId"));
        Assert.Contains("gsi@users.example</span>", await browser.GetStringAsync("/"));

        // A second client with the user who has no e-mail is sent back with an error and stays
        // signed out.
        var other = Host.NewClient();
        var refused = await other.PostAsync("/CCA3A0CE-CA1A-4F8F-B263-E5E54DDDB7B4", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["credential"] = await GoogleCredentialAsync(other, "nomail"), ["returnUrl"] = "/cart"
        }));
        var page = await other.GetStringAsync(Location(refused));
        Assert.Contains("class=\"error external-auth-error\"", page);
        Assert.DoesNotContain("Log out", page);
        // A string that is no token and an unsigned token with plausible issuer and audience must
        // both end in the same token error.
        foreach (var credential in new[] { "not-a-token", Credential(new { iss = "https://accounts.google.com", aud = "Google-id", sub = "3002", email = "jane@example.com" }) })
        {
            var broken = await other.PostAsync("/CCA3A0CE-CA1A-4F8F-B263-E5E54DDDB7B4", new FormUrlEncodedContent(new Dictionary<string, string> { ["credential"] = credential }));
            Assert.Contains("AuthGoogleCredential: token error.", await other.GetStringAsync(Location(broken)));
        }
        Assert.DoesNotContain("Log out", await other.GetStringAsync("/"));
    }

    [Fact]
    public async Task System_warnings_page_shows_the_licence_warning()
    {
        var admin = await Host.LoginAsync("admin@example.com", "admin");
        Assert.Contains("MelveVo.ExternalAuth.SocialPlugin Error: Social login is not registered for this store", await admin.GetStringAsync("/Admin/Common/Warnings"));
    }

    [Fact]
    public async Task Refused_sign_in_at_the_provider_comes_back_to_the_login_page()
    {
        await ConfigureAsync(["Amazon", "twitter"]);
        foreach (var scheme in new[] { "Amazon", "twitter" })
        {
            // Both providers are denied at their form; the login name does not matter for a
            // denial.
            var back = Location(await SignInAsync(Host.NewClient(), scheme, "amazon-user", "deny"));
            Assert.StartsWith("/login?returnUrl=%2Fcart", back);
        }
    }

    [Fact]
    public async Task New_keys_saved_on_the_configure_page_take_effect_on_the_next_login()
    {
        // All posted secrets are wrong, so the provider refuses the host's request and the
        // callback ends in a 500.
        await ConfigureAsync(["GitHub"], "wrong-secret");
        var refused = await SignInAsync(Host.NewClient(), "GitHub", "keys-user");
        Assert.Equal(HttpStatusCode.InternalServerError, refused.StatusCode);
        Assert.Contains("A remote failure has occurred", await refused.Content.ReadAsStringAsync());

        // Saving the right secret is enough for the next login to succeed, with no restart.
        await ConfigureAsync(["GitHub"]);
        Assert.Equal("/cart", Location(await SignInAsync(Host.NewClient(), "GitHub", "keys-user")));
    }

    /// <summary>Each provider's login through the stand-in registers the customer with the names and e-mail the provider gave</summary>
    [Theory]
    [InlineData("facebook", "facebook-user", "facebook@users.example", "Ann0")]
    [InlineData("twitter", "twitter-user", "2002@twitter.com", "Ann2")]
    [InlineData("Microsoft", "nomail", "3001@microsoft.com", "Noah")]
    [InlineData("linkedin", "linkedin-user", "linkedin@users.example", "Ann4")]
    [InlineData("Instagram", "instagram-user", null, "instagram-user")]
    [InlineData("Amazon", "amazon-user", "amazon@users.example", "Ann6")]
    [InlineData("Foursquare", "foursquare-user", "foursquare@users.example", "Ann7")]
    [InlineData("GitHub", "github-user", "github@users.example", "Ann8")]
    [InlineData("PayPal", "paypal-user", "paypal@users.example", "Ann9")]
    [InlineData("Salesforce", "salesforce-user", "salesforce@users.example", "Ann10")]
    [InlineData("vKontakte", "vkontakte-user", "vkontakte@users.example", "Ann11")]
    [InlineData("Yahoo", "yahoo-user", "yahoo@users.example", "Ann12")]
    [InlineData("Yandex", "yandex-user", "yandex@users.example", "Ann13")]
    [InlineData("Pinterest", "pinterest-user", null, "pinterest-user")]
    [InlineData("MailRu", "mailru-user", "mailru@users.example", "Ann15")]
    public async Task Provider_login_registers_the_customer_with_what_the_provider_gave(string scheme, string login, string email, string firstName)
    {
        await ConfigureAsync([scheme]);
        var browser = Host.NewClient();
        var done = await SignInAsync(browser, scheme, login);
        Assert.Equal("/cart", Location(done));
        Assert.Contains("Log out", await browser.GetStringAsync("/"));
        // The customer is found through the newest external record, since the e-mail can be null.
        var customer = LastRecordCustomer();
        Assert.Equal(email, Scalar("SELECT Email FROM Customer WHERE Id = $id", ("$id", customer)) as string);
        Assert.Equal(firstName, Attribute(customer, "FirstName"));
        // Only facebook is checked for an avatar picture and for the seeded birthday, stored in
        // year-month-day form.
        if (scheme == "facebook")
        {
            Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Picture WHERE Id = $id", ("$id", Attribute(customer, "AvatarPictureId"))));
            Assert.StartsWith("1990-05-05", Attribute(customer, "DateOfBirth"));
        }
    }
}

/// <summary>Plugin 002 on a host of its own: install and uninstall</summary>
public class SocialLoginInstallTests
{
    [Fact]
    public async Task Plugin_is_installed_active_and_uninstalled_with_its_settings_and_resources()
    {
        // A host of its own, so uninstalling does not touch the shared fixture.
        using var host = new HostProcess();
        long Count(string sql) => (long)host.Scalar(sql);
        Assert.Equal(1L, Count("SELECT COUNT(*) FROM InstalledPlugin WHERE SystemName = 'MelveVo.ExternalAuth.Social'"));
        Assert.Equal("True", host.Scalar("SELECT Value FROM Setting WHERE Name = 'socialexternalauthsettings.associateexternalaccountwithuserbyemail'"));
        Assert.Contains("MelveVo.ExternalAuth.Social", (string)host.Scalar("SELECT Value FROM Setting WHERE Name = 'externalauthenticationsettings.activeauthenticationmethodsystemnames'"));
        // At least 79 resources are expected under the plugin's prefix.
        Assert.True(Count("SELECT COUNT(*) FROM LocaleStringResource WHERE ResourceName LIKE 'melvevo.externalauth.social.%'") >= 79);

        var admin = await host.LoginAsync("admin@example.com", "admin");
        var list = await admin.GetStringAsync("/Admin/Plugin/List");
        Assert.Contains(host.BaseAddress + "Admin/SocialExternalAuth/Configure", list);
        await admin.PostAsync("/Admin/Plugin/Uninstall", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["systemName"] = "MelveVo.ExternalAuth.Social", ["__RequestVerificationToken"] = HostProcess.AntiforgeryToken(list)
        }));
        Assert.Equal(0L, Count("SELECT COUNT(*) FROM InstalledPlugin WHERE SystemName = 'MelveVo.ExternalAuth.Social'"));
        Assert.Equal(0L, Count("SELECT COUNT(*) FROM Setting WHERE Name LIKE 'socialexternalauthsettings.%'"));
        // Uninstall also removes the resources under the serialnumber prefix.
        Assert.Equal(0L, Count("SELECT COUNT(*) FROM LocaleStringResource WHERE ResourceName LIKE 'melvevo.externalauth.social.%' OR ResourceName LIKE 'serialnumber2ee57328%'"));
        Assert.DoesNotContain("MelveVo.ExternalAuth.Social", (string)host.Scalar("SELECT Value FROM Setting WHERE Name = 'externalauthenticationsettings.activeauthenticationmethodsystemnames'"));
        // With the plugin gone the login page has no social-login markup.
        Assert.DoesNotContain("social-login", await host.NewClient().GetStringAsync("/login"));
    }
}

/*
 * Implements Twitter sign-in with OAuth 1.0a as an ASP.NET Core remote authentication scheme. On a
 * challenge, TwitterHandler gets a request token through a signed call, stores the token, its
 * secret and the login properties in a protected cookie, and sends the browser to Twitter. On the
 * callback it restores that cookie, checks the returned token and verifier, trades them for an
 * access token and builds the claims, optionally from the user's details. OAuth1 signs every
 * backchannel call with the consumer key and secret. TwitterPostConfigureOptions supplies the
 * cookie protector and the HTTP client the handler relies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using MelveVo.Plugin.ExternalAuth.Social.Core.Twitter;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth.Claims;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace MelveVo.Plugin.ExternalAuth.Social.Core
{
    public static class TwitterExtensions
    {
        public static AuthenticationBuilder AddTwitter(this AuthenticationBuilder builder, string authenticationScheme, Action<TwitterOptions> configureOptions)
        {
            // TryAddEnumerable registers the post-configuration once, however many Twitter schemes
            // are added. Without it, StateDataFormat and Backchannel stay null unless the caller
            // sets them, and the handler then fails on first use.
            builder.Services.TryAddEnumerable(ServiceDescriptor.Singleton<IPostConfigureOptions<TwitterOptions>, TwitterPostConfigureOptions>());
            return builder.AddRemoteScheme<TwitterOptions, TwitterHandler>(authenticationScheme, "Twitter", configureOptions);
        }
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Twitter
{
    public static class TwitterAuthenticationDefaults
    {
        public const string AuthenticationScheme = "twitter";

        /// <summary>
        /// The claim type of the user's profile picture
        /// </summary>
        public const string ProfileImageClaimType = "urn:twitter:profilepicture";

        public const string RequestTokenEndpoint = "https://api.twitter.com/oauth/request_token";
        public const string AuthenticationEndpoint = "https://api.twitter.com/oauth/authenticate";
        public const string AccessTokenEndpoint = "https://api.twitter.com/oauth/access_token";
        public const string UserDetailsEndpoint = "https://api.twitter.com/1.1/account/verify_credentials.json";
    }

    public class TwitterEvents : RemoteAuthenticationEvents
    {
    }

    /// <summary>
    /// A request token and the properties of the login it was asked for
    /// </summary>
    public class RequestToken
    {
        public string Token { get; set; }
        public string TokenSecret { get; set; }
        public AuthenticationProperties Properties { get; set; }
    }

    /// <summary>
    /// Defaults are a 60-second backchannel timeout and claim actions for name and e-mail, which
    /// run only when RetrieveUserDetails is set.
    /// </summary>
    public class TwitterOptions : RemoteAuthenticationOptions
    {
        public TwitterOptions()
        {
            CallbackPath = Core.TwitterDefaults.CallbackPath;
            BackchannelTimeout = TimeSpan.FromSeconds(60);
            Events = new TwitterEvents();
            ClaimActions.MapJsonKey(ClaimTypes.Name, "name");
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email", ClaimValueTypes.Email);
        }

        public string ConsumerKey { get; set; }
        public string ConsumerSecret { get; set; }

        /// <summary>
        /// Whether to read the user's details (name, e-mail, picture) once signed in
        /// </summary>
        public bool RetrieveUserDetails { get; set; }

        /// <summary>
        /// The options need their own collection because RemoteAuthenticationOptions has none. The
        /// handler runs these actions against the user's details JSON.
        /// </summary>
        public ClaimActionCollection ClaimActions { get; } = new();

        public ISecureDataFormat<RequestToken> StateDataFormat { get; set; }

        public new TwitterEvents Events
        {
            get => (TwitterEvents)base.Events;
            set => base.Events = value;
        }
    }

    public class TwitterPostConfigureOptions : IPostConfigureOptions<TwitterOptions>
    {
        private readonly IDataProtectionProvider _dataProtection;

        public TwitterPostConfigureOptions(IDataProtectionProvider dataProtection)
        {
            _dataProtection = dataProtection;
        }

        public void PostConfigure(string name, TwitterOptions options)
        {
            // The provider has to be set first, because the protector on the next line is made
            // from it.
            options.DataProtectionProvider ??= _dataProtection;
            // The protector's purposes are the handler's type name and the scheme name, so a
            // cookie protected for one Twitter scheme does not unprotect under another.
            options.StateDataFormat ??= new RequestTokenDataFormat(options.DataProtectionProvider.CreateProtector(typeof(TwitterHandler).FullName!, name));
            if (options.Backchannel == null)
            {
                // A client is built only when none was given. It uses the configured
                // BackchannelHttpHandler when there is one, and the options' timeout.
                options.Backchannel = new HttpClient(options.BackchannelHttpHandler ?? new HttpClientHandler()) { Timeout = options.BackchannelTimeout };
                options.Backchannel.DefaultRequestHeaders.UserAgent.ParseAdd("MelveVo social login");
            }
        }
    }

    public class RequestTokenDataFormat : ISecureDataFormat<RequestToken>
    {
        private readonly IDataProtector _protector;

        public RequestTokenDataFormat(IDataProtector protector)
        {
            _protector = protector;
        }

        public string Protect(RequestToken data) => Protect(data, null);

        /// <summary>
        /// The token, its secret and the Base64 of the serialized properties go into a JSON array
        /// of three strings. That array is protected and Base64url-encoded so it fits in a cookie.
        /// The purpose argument is not used.
        /// </summary>
        public string Protect(RequestToken data, string purpose) =>
            WebEncoders.Base64UrlEncode(_protector.Protect(Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new[] { data.Token, data.TokenSecret, Convert.ToBase64String(new PropertiesSerializer().Serialize(data.Properties)) }))));

        public RequestToken Unprotect(string protectedText) => Unprotect(protectedText, null);

        public RequestToken Unprotect(string protectedText, string purpose)
        {
            try
            {
                // Any failure here returns null: a missing cookie (null text), bad Base64, a
                // payload the protector rejects, or an array shorter than three. The handler
                // reports all of these as a missing state cookie.
                var parts = JsonSerializer.Deserialize<string[]>(_protector.Unprotect(WebEncoders.Base64UrlDecode(protectedText)));
                return new RequestToken { Token = parts[0], TokenSecret = parts[1], Properties = new PropertiesSerializer().Deserialize(Convert.FromBase64String(parts[2])) };
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// OAuth 1.0a request signing (HMAC-SHA1)
    /// </summary>
    public static class OAuth1
    {
        /// <summary>
        /// Percent-encoding of RFC 3986 (unreserved characters stay)
        /// </summary>
        public static string Encode(string value) => Uri.EscapeDataString(value ?? string.Empty);

        /// <summary>
        /// The signature of a request: its method, its address without query, and all its parameters (query, form and oauth_*)
        /// </summary>
        public static string Signature(string method, string url, IEnumerable<KeyValuePair<string, string>> parameters, string consumerSecret, string tokenSecret)
        {
            // Each key and value is percent-encoded before sorting. Pairs are then ordered by key
            // and, for equal keys, by value, both in ordinal order. Example: b=2, a=1 and a=0 give
            // "a=0&a=1&b=2".
            var normalized = string.Join("&", parameters.Select(p => (Key: Encode(p.Key), Value: Encode(p.Value)))
                .OrderBy(p => p.Key, StringComparer.Ordinal).ThenBy(p => p.Value, StringComparer.Ordinal).Select(p => $"{p.Key}={p.Value}"));
            // The base string joins the uppercase method, the encoded address and the encoded
            // parameter string with &, so the parameters end up encoded twice. The address carries
            // no query, since query parameters are signed as parameters.
            var baseString = $"{method.ToUpperInvariant()}&{Encode(url)}&{Encode(normalized)}";
            // The key is the encoded consumer secret, &, and the encoded token secret. With no
            // token secret, as for the request token, the key ends in a bare &.
            using var hmac = new HMACSHA1(Encoding.ASCII.GetBytes($"{Encode(consumerSecret)}&{Encode(tokenSecret)}"));
            return Convert.ToBase64String(hmac.ComputeHash(Encoding.ASCII.GetBytes(baseString)));
        }

        /// <summary>
        /// A signed request: the oauth_* parameters in its Authorization header, the others in its query or form
        /// </summary>
        public static HttpRequestMessage Request(HttpMethod method, string url, IDictionary<string, string> oauthParameters, IDictionary<string, string> otherParameters, string consumerKey, string consumerSecret, string token, string tokenSecret)
        {
            // The copy leaves the caller's dictionary unchanged. The fixed oauth_* values
            // overwrite any passed under the same names. The nonce is 16 random bytes written as
            // 32 hex characters, and the timestamp is in Unix seconds.
            var oauth = new Dictionary<string, string>(oauthParameters)
            {
                ["oauth_consumer_key"] = consumerKey,
                ["oauth_nonce"] = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)),
                ["oauth_signature_method"] = "HMAC-SHA1",
                ["oauth_timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString(),
                ["oauth_version"] = "1.0"
            };
            if (!string.IsNullOrEmpty(token))
                oauth["oauth_token"] = token;
            // The signature covers every oauth_* value and every query or form parameter. It is
            // added only after it is computed, so it does not sign itself.
            oauth["oauth_signature"] = Signature(method.Method, url, oauth.Concat(otherParameters), consumerSecret, tokenSecret);

            // For GET, the other parameters go into the query after signing over the bare address;
            // for any other method they go into a form body.
            var request = method == HttpMethod.Get
                ? new HttpRequestMessage(method, QueryHelpers.AddQueryString(url, otherParameters))
                : new HttpRequestMessage(method, url) { Content = new FormUrlEncodedContent(otherParameters) };
            // Each header value is percent-encoded and quoted, the signature included, and the
            // pairs are joined by comma and space.
            request.Headers.Authorization = new AuthenticationHeaderValue("OAuth", string.Join(", ", oauth.Select(p => $"{Encode(p.Key)}=\"{Encode(p.Value)}\"")));
            return request;
        }
    }

    /// <summary>
    /// Twitter's OAuth 1.0a login: a request token, the user's authorization at Twitter, the access token, the user's details
    /// </summary>
    public class TwitterHandler : RemoteAuthenticationHandler<TwitterOptions>
    {
        private const string StateCookieName = "__TwitterState";

        public TwitterHandler(IOptionsMonitor<TwitterOptions> options, ILoggerFactory logger, UrlEncoder encoder)
            : base(options, logger, encoder)
        {
        }

        protected new TwitterEvents Events
        {
            get => (TwitterEvents)base.Events;
            set => base.Events = value;
        }

        protected override Task<object> CreateEventsAsync() => Task.FromResult<object>(new TwitterEvents());

        /// <summary>
        /// The cookie name includes the scheme name, so two Twitter schemes on one site keep
        /// separate state.
        /// </summary>
        private string CookieName => StateCookieName + "." + Scheme.Name;

        private async Task<Dictionary<string, string>> SendAsync(HttpRequestMessage request)
        {
            using var response = await Options.Backchannel.SendAsync(request, Context.RequestAborted);
            var body = await response.Content.ReadAsStringAsync(Context.RequestAborted);
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException($"Twitter answered {(int)response.StatusCode}: {body}");
            // The answer is parsed as a form-encoded query string, and a repeated key's values are
            // joined by commas. A non-success status throws, with the body in the message.
            return QueryHelpers.ParseQuery(body).ToDictionary(p => p.Key, p => p.Value.ToString());
        }

        protected override async Task HandleChallengeAsync(AuthenticationProperties properties)
        {
            if (string.IsNullOrEmpty(properties.RedirectUri))
                properties.RedirectUri = OriginalPathBase + OriginalPath + Request.QueryString;

            // The request token is asked for with no token or token secret. oauth_callback carries
            // the absolute callback address built from CallbackPath.
            var answer = await SendAsync(OAuth1.Request(HttpMethod.Post, TwitterAuthenticationDefaults.RequestTokenEndpoint,
                new Dictionary<string, string> { ["oauth_callback"] = BuildRedirectUri(Options.CallbackPath) }, new Dictionary<string, string>(),
                Options.ConsumerKey, Options.ConsumerSecret, null, null));
            if (!answer.TryGetValue("oauth_callback_confirmed", out var confirmed) || confirmed != "true")
                throw new Exception("Twitter did not confirm the callback of the request token.");

            var requestToken = new RequestToken { Token = answer["oauth_token"], TokenSecret = answer["oauth_token_secret"], Properties = properties };
            // The cookie is HttpOnly and Lax, so it is sent on the top-level GET navigation back
            // from Twitter. It is Secure only over HTTPS and lasts as long as
            // RemoteAuthenticationTimeout.
            Response.Cookies.Append(CookieName, Options.StateDataFormat.Protect(requestToken), new CookieOptions
            {
                HttpOnly = true,
                SameSite = SameSiteMode.Lax,
                Secure = Request.IsHttps,
                Expires = DateTimeOffset.UtcNow.Add(Options.RemoteAuthenticationTimeout)
            });
            Response.Redirect(QueryHelpers.AddQueryString(TwitterAuthenticationDefaults.AuthenticationEndpoint, "oauth_token", requestToken.Token));
        }

        protected override async Task<HandleRequestResult> HandleRemoteAuthenticateAsync()
        {
            // Unprotect returns null for a missing, altered or unreadable cookie, so all of these
            // fail the same way.
            var requestToken = Options.StateDataFormat.Unprotect(Request.Cookies[CookieName]);
            if (requestToken == null)
                return HandleRequestResult.Fail("State cookie not present.");
            var properties = requestToken.Properties;
            // The cookie is deleted before the remaining checks, so it serves one callback whether
            // or not that callback succeeds.
            Response.Cookies.Delete(CookieName);

            if (Request.Query.ContainsKey("denied"))
            {
                // The error address in the properties takes precedence. Without one, the base
                // access-denied handling runs, and when that returns no result the callback fails.
                var denied = await SocialOAuthFailure.AccessDeniedAsync(Response, properties, () => HandleAccessDeniedErrorAsync(properties));
                return denied.None ? HandleRequestResult.Fail("Access was denied by the resource owner or by the remote server.", properties) : denied;
            }
            // The token in the callback must be the one stored for this browser at the challenge.
            if (Request.Query["oauth_token"] != requestToken.Token)
                return HandleRequestResult.Fail("Unmatched token", properties);
            var verifier = Request.Query["oauth_verifier"].ToString();
            if (string.IsNullOrEmpty(verifier))
                return HandleRequestResult.Fail("Missing or blank oauth_verifier", properties);

            // The access-token call is signed with the request token and its secret, and carries
            // the verifier as an oauth_* parameter.
            var access = await SendAsync(OAuth1.Request(HttpMethod.Post, TwitterAuthenticationDefaults.AccessTokenEndpoint,
                new Dictionary<string, string> { ["oauth_verifier"] = verifier }, new Dictionary<string, string>(),
                Options.ConsumerKey, Options.ConsumerSecret, requestToken.Token, requestToken.TokenSecret));

            var identity = new ClaimsIdentity(new[]
            {
                new Claim(ClaimTypes.NameIdentifier, access["user_id"], ClaimValueTypes.String, ClaimsIssuer),
                new Claim("urn:twitter:userid", access["user_id"], ClaimValueTypes.String, ClaimsIssuer),
                new Claim("urn:twitter:screenname", access["screen_name"], ClaimValueTypes.String, ClaimsIssuer)
            }, ClaimsIssuer);

            if (Options.RetrieveUserDetails)
            {
                // The details call is signed with the new access token and secret, and asks for
                // the e-mail in the query. A failure here returns a failed result instead of
                // throwing.
                var request = OAuth1.Request(HttpMethod.Get, TwitterAuthenticationDefaults.UserDetailsEndpoint, new Dictionary<string, string>(),
                    new Dictionary<string, string> { ["include_email"] = "true" }, Options.ConsumerKey, Options.ConsumerSecret, access["oauth_token"], access["oauth_token_secret"]);
                using var response = await Options.Backchannel.SendAsync(request, Context.RequestAborted);
                var body = await response.Content.ReadAsStringAsync(Context.RequestAborted);
                if (!response.IsSuccessStatusCode)
                    return HandleRequestResult.Fail($"Twitter answered {(int)response.StatusCode} for the user's details: {body}", properties);
                using var user = JsonDocument.Parse(body);
                // Each claim action reads the details JSON. With the default actions this adds the
                // name and, when the answer has one, the e-mail.
                foreach (var action in Options.ClaimActions)
                    action.Run(user.RootElement, identity, ClaimsIssuer);
            }
            else
            {
                identity.AddClaim(new Claim(ClaimTypes.Name, access["screen_name"], ClaimValueTypes.String, ClaimsIssuer));
            }

            if (Options.SaveTokens)
            {
                // The tokens are stored as access_token and access_token_secret in the properties
                // that go into the ticket.
                properties.StoreTokens(new[]
                {
                    new AuthenticationToken { Name = "access_token", Value = access["oauth_token"] },
                    new AuthenticationToken { Name = "access_token_secret", Value = access["oauth_token_secret"] }
                });
            }
            return HandleRequestResult.Success(new AuthenticationTicket(new ClaimsPrincipal(identity), properties, Scheme.Name));
        }
    }
}

/*
 * Registers Yahoo as an OAuth sign-in that reads the OpenID Connect user-info endpoint. Static
 * defaults hold the callback path and endpoints, and the options constructor copies them in,
 * requests the openid, profile and email scopes and maps the standard claim keys. AddYahoo passes
 * the options and handler types to AddOAuth with "Yahoo" as display name. The handler adds nothing
 * to SocialOAuthHandler, so fetching and reading the user record follow the base class.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace MelveVo.Plugin.ExternalAuth.Social.Core
{
    public static class YahooAuthenticationDefaults
    {
        public static readonly string CallbackPath = "/signin-yahoo";
        public static readonly string AuthorizationEndpoint = "https://api.login.yahoo.com/oauth2/request_auth";
        public static readonly string TokenEndpoint = "https://api.login.yahoo.com/oauth2/get_token";
        public static readonly string UserInformationEndpoint = "https://api.login.yahoo.com/openid/v1/userinfo";
    }

    public static class YahooAuthenticationExtensions
    {
        public static AuthenticationBuilder AddYahoo(this AuthenticationBuilder builder, string scheme, Action<Yahoo.YahooAuthenticationOptions> configuration)
            => builder.AddOAuth<Yahoo.YahooAuthenticationOptions, Yahoo.YahooAuthenticationHandler>(scheme, "Yahoo", configuration);
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Yahoo
{
    public static class YahooAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Yahoo";
    }

    public class YahooAuthenticationOptions : OAuthOptions
    {
        public YahooAuthenticationOptions()
        {
            // These are constructor defaults; the delegate given to AddYahoo runs later and may
            // replace them.
            CallbackPath = Core.YahooAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = Core.YahooAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.YahooAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.YahooAuthenticationDefaults.UserInformationEndpoint;
            // Scope is a set in OAuthOptions, so each Add keeps only distinct values. The three
            // values are joined with spaces in the authorization request.
            Scope.Add("openid");
            Scope.Add("profile");
            Scope.Add("email");
            // "sub" is the OpenID subject, the account's stable identifier, and it becomes the
            // name identifier claim.
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "sub");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "name");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "given_name");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "family_name");
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email", ClaimValueTypes.Email);
        }
    }

    /// <summary>
    /// The handler only forwards its constructor and overrides none of the base requests, unlike
    /// the VKontakte and Yandex handlers.
    /// </summary>
    public class YahooAuthenticationHandler : SocialOAuthHandler<YahooAuthenticationOptions>
    {
        public YahooAuthenticationHandler(IOptionsMonitor<YahooAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

    }
}

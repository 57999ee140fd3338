/*
 * Registers Yandex as an OAuth sign-in. Static defaults hold the callback path and the endpoints,
 * and the options constructor copies them in and maps Yandex's user-info keys to claims. AddYandex
 * passes the options and handler types to AddOAuth with "Yandex" as display name. The handler
 * overrides only the user-info request: it asks for JSON in the query and sends the access token
 * under the "OAuth" authorization scheme.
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
    public static class YandexAuthenticationDefaults
    {
        public static readonly string CallbackPath = "/signin-yandex";
        public static readonly string AuthorizationEndpoint = "https://oauth.yandex.ru/authorize";
        public static readonly string TokenEndpoint = "https://oauth.yandex.ru/token";
        public static readonly string UserInformationEndpoint = "https://login.yandex.ru/info";
    }

    public static class YandexAuthenticationExtensions
    {
        public static AuthenticationBuilder AddYandex(this AuthenticationBuilder builder, string scheme, Action<Yandex.YandexAuthenticationOptions> configuration)
            => builder.AddOAuth<Yandex.YandexAuthenticationOptions, Yandex.YandexAuthenticationHandler>(scheme, "Yandex", configuration);
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Yandex
{
    public static class YandexAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Yandex";
    }

    public class YandexAuthenticationOptions : OAuthOptions
    {
        public YandexAuthenticationOptions()
        {
            // These are constructor defaults; the delegate given to AddYandex runs afterwards and
            // can override them.
            CallbackPath = Core.YandexAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = Core.YandexAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.YandexAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.YandexAuthenticationDefaults.UserInformationEndpoint;

            // No scope is added here, so the authorization request carries none unless the
            // configuration delegate adds some.
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "display_name");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "first_name");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "last_name");
            ClaimActions.MapJsonKey("urn:yandex:login", "login");
            // Yandex names the address "default_email", so the e-mail claim is read from that key
            // and not from "email".
            ClaimActions.MapJsonKey(ClaimTypes.Email, "default_email", ClaimValueTypes.Email);
        }
    }

    public class YandexAuthenticationHandler : SocialOAuthHandler<YandexAuthenticationOptions>
    {
        public YandexAuthenticationHandler(IOptionsMonitor<YandexAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

        /// <summary>The API takes the token as "OAuth" authorization and answers JSON when asked</summary>
        protected override HttpRequestMessage UserInformationRequest(OAuthTokenResponse tokens)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, QueryHelpers.AddQueryString(Options.UserInformationEndpoint, "format", "json"));
            // The scheme word is "OAuth", not "Bearer", so the token is sent as "OAuth <token>".
            request.Headers.Authorization = new AuthenticationHeaderValue("OAuth", tokens.AccessToken);
            return request;
        }
    }
}

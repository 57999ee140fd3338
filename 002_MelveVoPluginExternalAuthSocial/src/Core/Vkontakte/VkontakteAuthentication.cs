/*
 * Registers VKontakte as an OAuth sign-in. Static defaults hold the callback path and the three
 * endpoints, and the options constructor copies them in, asks for the e-mail scope and maps keys
 * of the user record to claims. AddVkontakte hands the options and handler types to AddOAuth under
 * the caller's scheme, with "VKontakte" as display name. At sign-in the handler sends a GET with
 * the token and API version in the query and takes the first entry of the returned "response"
 * array. It then copies the e-mail from the token response into that entry and returns the result
 * as a new JsonDocument.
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
    public static class VkAuthenticationDefaults
    {
        public static readonly string CallbackPath = "/signin-vkontakte";
        public static readonly string AuthorizationEndpoint = "https://oauth.vk.com/authorize";
        public static readonly string TokenEndpoint = "https://oauth.vk.com/access_token";
        public static readonly string UserInformationEndpoint = "https://api.vk.com/method/users.get";
    }

    public static class VkontakteAuthenticationExtensions
    {
        /// <summary>
        /// The scheme name comes from the caller and the display name is fixed, so the caller
        /// decides which scheme serves requests to the callback path.
        /// </summary>
        public static AuthenticationBuilder AddVkontakte(this AuthenticationBuilder builder, string scheme, Action<Vkontakte.VkontakteAuthenticationOptions> configuration)
            => builder.AddOAuth<Vkontakte.VkontakteAuthenticationOptions, Vkontakte.VkontakteAuthenticationHandler>(scheme, "VKontakte", configuration);
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Vkontakte
{
    public static class VkontakteAuthenticationDefaults
    {
        public const string AuthenticationScheme = "vKontakte";
    }

    public class VkontakteAuthenticationOptions : OAuthOptions
    {
        public VkontakteAuthenticationOptions()
        {
            // These are set in the constructor, so a configuration delegate passed to AddVkontakte
            // runs afterwards and can override any of them.
            CallbackPath = Core.VkAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = Core.VkAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.VkAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.VkAuthenticationDefaults.UserInformationEndpoint;
            Scope.Add("email");
            // Each mapping reads one top-level key of the JSON that GetUserAsync returns;
            // MapJsonKey adds no claim when that key is absent or empty.
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "first_name");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "last_name");
            ClaimActions.MapJsonKey("urn:vkontakte:screen_name", "screen_name");
            // The user record from users.get has no "email" key of its own; the key exists only
            // when GetUserAsync copies it in from the token response.
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email", ClaimValueTypes.Email);
        }
    }

    public class VkontakteAuthenticationHandler : SocialOAuthHandler<VkontakteAuthenticationOptions>
    {
        public VkontakteAuthenticationHandler(IOptionsMonitor<VkontakteAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

        /// <summary>The API takes the token and the version in the query</summary>
        protected override HttpRequestMessage UserInformationRequest(OAuthTokenResponse tokens) =>
            new(HttpMethod.Get, QueryHelpers.AddQueryString(Options.UserInformationEndpoint, new Dictionary<string, string> { ["access_token"] = tokens.AccessToken, ["fields"] = "screen_name", ["v"] = "5.131" }));

        /// <summary>The user is response[0]; the e-mail address comes with the access token</summary>
        protected override async Task<JsonDocument> GetUserAsync(OAuthTokenResponse tokens)
        {
            // An answer without "response" throws KeyNotFoundException, and an empty array throws
            // on [0]. The entry's raw text is parsed again as a mutable JsonObject so that a key
            // can be added to it.
            var user = JsonNode.Parse((await SendAsync(UserInformationRequest(tokens))).GetProperty("response")[0].GetRawText())!.AsObject();
            // tokens.Response may be null; the ?. then yields null, and == true turns that into
            // false, so no e-mail is added. If the token JSON carries an "email" string next to
            // "access_token", that string becomes user["email"].
            if (tokens.Response?.RootElement.TryGetProperty("email", out var email) == true)
                user["email"] = email.GetString();
            // The object is serialised and parsed back because the method must return a
            // JsonDocument rather than a JsonNode.
            return JsonDocument.Parse(user.ToJsonString());
        }
    }
}

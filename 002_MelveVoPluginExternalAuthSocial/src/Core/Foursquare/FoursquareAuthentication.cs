/*
 * Sets up Foursquare login on the shared OAuth handler. The Core class holds the callback path and
 * endpoints, and the options map id, firstName, lastName and contact.email to claims. The handler
 * changes two steps. It sends the user-information request with the token and a fixed v value in
 * the query string, and it reads the user from response.user of the answer instead of its root.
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
    /// <summary>
    /// Endpoints and callback path copied by FoursquareAuthenticationOptions; the callback must
    /// match the redirect URI registered with Foursquare.
    /// </summary>
    public static class FourSquareDefaults
    {
        public static readonly string CallbackPath = "/signin-foursquare";
        public static readonly string AuthorizationEndpoint = "https://foursquare.com/oauth2/authenticate";
        public static readonly string TokenEndpoint = "https://foursquare.com/oauth2/access_token";
        public static readonly string UserInformationEndpoint = "https://api.foursquare.com/v2/users/self";
    }

}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Foursquare
{
    public static class FoursquareAuthenticationDefaults
    {
        /// <summary>
        /// Mixed case, and GetProviderSchema returns this spelling for any case of "foursquare".
        /// </summary>
        public const string AuthenticationScheme = "Foursquare";
    }

    public class FoursquareAuthenticationOptions : OAuthOptions
    {
        public FoursquareAuthenticationOptions()
        {
            CallbackPath = Core.FourSquareDefaults.CallbackPath;
            AuthorizationEndpoint = Core.FourSquareDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.FourSquareDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.FourSquareDefaults.UserInformationEndpoint;

            // No scope is added, unlike the other providers.
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "firstName");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "lastName");
            ClaimActions.MapJsonSubKey(ClaimTypes.Email, "contact", "email", ClaimValueTypes.Email);
        }
    }

    /// <summary>
    /// The query request carries no Authorization header. For an answer
    /// {"response":{"user":{"id":"7"}}}, the claims come from the inner user object. If response or
    /// user is missing, GetProperty throws KeyNotFoundException.
    /// </summary>
    public class FoursquareAuthenticationHandler : SocialOAuthHandler<FoursquareAuthenticationOptions>
    {
        public FoursquareAuthenticationHandler(IOptionsMonitor<FoursquareAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

        /// <summary>The API takes the token and the version date in the query</summary>
        protected override HttpRequestMessage UserInformationRequest(OAuthTokenResponse tokens) =>
            new(HttpMethod.Get, QueryHelpers.AddQueryString(Options.UserInformationEndpoint, new Dictionary<string, string> { ["oauth_token"] = tokens.AccessToken, ["v"] = "20230101" }));

        /// <summary>The user is response.user of the answer</summary>
        protected override JsonElement SelectUser(JsonElement payload) => payload.GetProperty("response").GetProperty("user");
    }
}

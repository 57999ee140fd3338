/*
 * Sets up Instagram login. The options take the callback, endpoints and claims issuer from
 * Core.InstagramAuthenticationDefaults and ask for the user_profile scope. They map only id and
 * username, so no email claim is produced. The handler sends the user-information request as a
 * plain GET carrying the token and the wanted fields in the query string.
 */
using System;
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

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Instagram
{
    public static class InstagramAuthenticationDefaults
    {
        /// <summary>
        /// GetProviderSchema returns this spelling for any letter case of "instagram".
        /// </summary>
        public const string AuthenticationScheme = "Instagram";
    }

    public class InstagramOptions : OAuthOptions
    {
        public InstagramOptions()
        {
            CallbackPath = Core.InstagramAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = Core.InstagramAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.InstagramAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.InstagramAuthenticationDefaults.UserInformationEndpoint;
            // Claims made by this handler carry this issuer instead of the default scheme name.
            ClaimsIssuer = Core.InstagramAuthenticationDefaults.Issuer;
            Scope.Add("user_profile");
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            // username becomes the Name claim; no email key is mapped.
            ClaimActions.MapJsonKey(ClaimTypes.Name, "username");
        }
    }

    /// <summary>
    /// The request built here has no Authorization header and does not start from the base request,
    /// so headers added by the base handler are not sent.
    /// </summary>
    public class InstagramHandler : SocialOAuthHandler<InstagramOptions>
    {
        public InstagramHandler(IOptionsMonitor<InstagramOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

        /// <summary>The Graph API takes the token in the query and answers only the fields asked for</summary>
        protected override HttpRequestMessage UserInformationRequest(OAuthTokenResponse tokens) =>
            new(HttpMethod.Get, QueryHelpers.AddQueryString(Options.UserInformationEndpoint, new System.Collections.Generic.Dictionary<string, string>
            {
                ["fields"] = "id,username",
                ["access_token"] = tokens.AccessToken
            }));
    }
}

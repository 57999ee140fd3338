/*
 * Sets up Google login on the shared OAuth handler. GoogleOptions takes the callback and endpoints
 * from Core.GoogleDefaults and asks for the openid, profile and email scopes. It maps six profile
 * keys to claims, including the picture under a custom claim type. GoogleHandler overrides
 * nothing.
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

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Google
{
    public static class GoogleAuthenticationDefaults
    {
        /// <summary>
        /// Lower case; GetProviderSchema matches it ignoring case.
        /// </summary>
        public const string AuthenticationScheme = "google";
    }

    public class GoogleOptions : OAuthOptions
    {
        public GoogleOptions()
        {
            CallbackPath = Core.GoogleDefaults.CallbackPath;
            AuthorizationEndpoint = Core.GoogleDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.GoogleDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.GoogleDefaults.UserInformationEndpoint;
            // The three scopes cover the profile and email keys mapped below.
            Scope.Add("openid");
            Scope.Add("profile");
            Scope.Add("email");
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "name");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "given_name");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "family_name");
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email", ClaimValueTypes.Email);
            // The picture address goes into a custom claim type; no standard ClaimTypes entry is
            // used for it.
            ClaimActions.MapJsonKey("urn:google:picture", "picture");
        }
    }

    /// <summary>
    /// Requests and answers follow SocialOAuthHandler unchanged.
    /// </summary>
    public class GoogleHandler : SocialOAuthHandler<GoogleOptions>
    {
        public GoogleHandler(IOptionsMonitor<GoogleOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }
    }
}

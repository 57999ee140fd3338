/*
 * Sets up Pinterest sign-in on top of SocialOAuthHandler. AddPinterest registers the options and
 * handler under a scheme the caller chooses. The options hold the Pinterest v5 endpoints, the read
 * scope for the user account and the claim mapping. The handler inherits the base flow, which
 * sends the access token as bearer to the user account endpoint and maps its whole JSON answer.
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
    public static class PinterestDefaults
    {
        public static readonly string CallbackPath = "/signin-pinterest";
        public static readonly string AuthorizationEndpoint = "https://www.pinterest.com/oauth/";
        public static readonly string TokenEndpoint = "https://api.pinterest.com/v5/oauth/token";
        public static readonly string UserInformationEndpoint = "https://api.pinterest.com/v5/user_account";
    }

    public static class PinterestAuthenticationExtensions
    {
        /// <summary>
        /// The scheme name comes from the caller; "Pinterest" is only the display name.
        /// </summary>
        public static AuthenticationBuilder AddPinterest(this AuthenticationBuilder builder, string scheme, Action<Pinterest.PinterestAuthenticationOptions> configuration)
            => builder.AddOAuth<Pinterest.PinterestAuthenticationOptions, Pinterest.PinterestAuthenticationHandler>(scheme, "Pinterest", configuration);
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Pinterest
{
    public static class PinterestAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Pinterest";
    }

    public class PinterestAuthenticationOptions : OAuthOptions
    {
        public PinterestAuthenticationOptions()
        {
            CallbackPath = Core.PinterestDefaults.CallbackPath;
            AuthorizationEndpoint = Core.PinterestDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.PinterestDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.PinterestDefaults.UserInformationEndpoint;
            // Further scopes added in configuration join this one, since Scope is a set.
            Scope.Add("user_accounts:read");
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "username");
            // The picture goes under a claim type of its own. Like the other mappings, it adds
            // nothing when the key is missing or empty.
            ClaimActions.MapJsonKey("urn:pinterest:profile_image", "profile_image");
        }
    }

    /// <summary>
    /// There is no override here, so the claim keys above are read at the top level of the user
    /// account answer.
    /// </summary>
    public class PinterestAuthenticationHandler : SocialOAuthHandler<PinterestAuthenticationOptions>
    {
        public PinterestAuthenticationHandler(IOptionsMonitor<PinterestAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

    }
}

/*
 * Sets up Amazon login on the plugin's shared OAuth handler. The Core class holds the callback
 * path and endpoints; the Amazon namespace holds the scheme name, the options and the handler. The
 * options copy those addresses, ask for the profile scope and map user_id, name and email of the
 * profile answer to claims. The handler adds nothing to SocialOAuthHandler.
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
    public static class AmazonAuthenticationDefaults
    {
        /// <summary>
        /// The remote handler listens on this path for the provider's redirect, so it must match
        /// the redirect URI registered with Amazon.
        /// </summary>
        public static readonly string CallbackPath = "/signin-amazon";
        public static readonly string AuthorizationEndpoint = "https://www.amazon.com/ap/oa";
        public static readonly string TokenEndpoint = "https://api.amazon.com/auth/o2/token";
        public static readonly string UserInformationEndpoint = "https://api.amazon.com/user/profile";
    }

}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Amazon
{
    public static class AmazonAuthenticationDefaults
    {
        /// <summary>
        /// The name listed in ProviderSchemes and matched ignoring case by GetProviderSchema.
        /// </summary>
        public const string AuthenticationScheme = "Amazon";
    }

    public class AmazonAuthenticationOptions : OAuthOptions
    {
        public AmazonAuthenticationOptions()
        {
            // The Core prefix is required: inside this namespace the name
            // AmazonAuthenticationDefaults finds the class above, which holds only the scheme.
            CallbackPath = Core.AmazonAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = Core.AmazonAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.AmazonAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.AmazonAuthenticationDefaults.UserInformationEndpoint;
            Scope.Add("profile");
            // For example, an answer {"user_id":"abc","name":"Ann"} gives a NameIdentifier claim
            // "abc" and a Name claim "Ann"; a missing or empty key gives no claim.
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "user_id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "name");
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email", ClaimValueTypes.Email);
        }
    }

    /// <summary>
    /// Overrides nothing, so requests and answers follow SocialOAuthHandler unchanged.
    /// </summary>
    public class AmazonAuthenticationHandler : SocialOAuthHandler<AmazonAuthenticationOptions>
    {
        public AmazonAuthenticationHandler(IOptionsMonitor<AmazonAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

    }
}

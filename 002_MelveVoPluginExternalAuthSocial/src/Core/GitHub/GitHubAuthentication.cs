/*
 * Sets up GitHub login on the shared OAuth handler. The Core class holds the callback path and
 * endpoints, and the options ask for the user:email scope. They map id, name, login and email to
 * claims, keeping the login handle under its own claim type. The handler keeps the base
 * user-information request and only adds a User-Agent header before it is sent.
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
    public static class GitHubAuthenticationDefaults
    {
        /// <summary>
        /// The redirect URI registered with GitHub must end in this path.
        /// </summary>
        public static readonly string CallbackPath = "/signin-github";
        public static readonly string AuthorizationEndpoint = "https://github.com/login/oauth/authorize";
        public static readonly string TokenEndpoint = "https://github.com/login/oauth/access_token";
        public static readonly string UserInformationEndpoint = "https://api.github.com/user";
    }

}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.GitHub
{
    public static class GitHubAuthenticationDefaults
    {
        /// <summary>
        /// GetProviderSchema returns this exact spelling, so "github" from a request resolves to
        /// "GitHub".
        /// </summary>
        public const string AuthenticationScheme = "GitHub";
    }

    public class GitHubAuthenticationOptions : OAuthOptions
    {
        public GitHubAuthenticationOptions()
        {
            CallbackPath = Core.GitHubAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = Core.GitHubAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.GitHubAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.GitHubAuthenticationDefaults.UserInformationEndpoint;
            // user:email lets the token read the account's e-mail.
            Scope.Add("user:email");
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "name");
            // Name holds the display name and this custom claim type holds the login handle, so
            // both survive even when one is empty.
            ClaimActions.MapJsonKey("urn:github:login", "login");
            // When the profile's email is null or missing, no email claim is added.
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email", ClaimValueTypes.Email);
        }
    }

    public class GitHubAuthenticationHandler : SocialOAuthHandler<GitHubAuthenticationOptions>
    {
        /// <summary>
        /// Only the user-information request differs from SocialOAuthHandler.
        /// </summary>
        public GitHubAuthenticationHandler(IOptionsMonitor<GitHubAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

        /// <summary>The API refuses requests without a user agent</summary>
        protected override HttpRequestMessage UserInformationRequest(OAuthTokenResponse tokens)
        {
            // The base request is kept so its token and other headers stay; the value is added to
            // its User-Agent rather than replacing it.
            var request = base.UserInformationRequest(tokens);
            request.Headers.UserAgent.ParseAdd("MelveVo-social-login");
            return request;
        }
    }
}

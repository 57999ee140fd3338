/*
 * Sets up Salesforce sign-in on top of SocialOAuthHandler. AddSalesforce registers the options and
 * handler under a scheme the caller chooses. The options point at the OAuth endpoints of the
 * Salesforce login host, ask for the OpenID Connect scopes openid, profile and email, and map the
 * user information keys to claims. The handler keeps the base bearer request and maps the whole
 * JSON answer.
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
    public static class SalesforceDefaults
    {
        public static readonly string CallbackPath = "/signin-salesforce";
        public static readonly string AuthorizationEndpoint = "https://login.salesforce.com/services/oauth2/authorize";
        public static readonly string TokenEndpoint = "https://login.salesforce.com/services/oauth2/token";
        public static readonly string UserInformationEndpoint = "https://login.salesforce.com/services/oauth2/userinfo";
    }

    public static class SalesforceAuthenticationExtensions
    {
        /// <summary>
        /// The scheme name comes from the caller; "Salesforce" is only the display name.
        /// </summary>
        public static AuthenticationBuilder AddSalesforce(this AuthenticationBuilder builder, string scheme, Action<Salesforce.SalesforceAuthenticationOptions> configuration)
            => builder.AddOAuth<Salesforce.SalesforceAuthenticationOptions, Salesforce.SalesforceAuthenticationHandler>(scheme, "Salesforce", configuration);
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Salesforce
{
    public static class SalesforceAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Salesforce";
    }

    public class SalesforceAuthenticationOptions : OAuthOptions
    {
        public SalesforceAuthenticationOptions()
        {
            CallbackPath = Core.SalesforceDefaults.CallbackPath;
            AuthorizationEndpoint = Core.SalesforceDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.SalesforceDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.SalesforceDefaults.UserInformationEndpoint;
            // Under OpenID Connect, the profile and email scopes are what grant the name,
            // given_name, family_name and email keys read below.
            Scope.Add("openid");
            Scope.Add("profile");
            Scope.Add("email");
            // The identifier comes from user_id, not from the standard sub key. A key missing from
            // the answer adds no claim.
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "user_id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "name");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "given_name");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "family_name");
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email", ClaimValueTypes.Email);
        }
    }

    /// <summary>
    /// There is no override, so the access token goes as bearer in the Authorization header and the
    /// answer is used unwrapped.
    /// </summary>
    public class SalesforceAuthenticationHandler : SocialOAuthHandler<SalesforceAuthenticationOptions>
    {
        public SalesforceAuthenticationHandler(IOptionsMonitor<SalesforceAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

    }
}

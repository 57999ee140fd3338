/*
 * Sets up Facebook login. FacebookOptions takes the callback and endpoints from
 * Core.FacebookDefaults, asks for the email and public_profile scopes, and maps six Graph fields
 * to claims. AppId and AppSecret are other names for ClientId and ClientSecret. FacebookHandler
 * changes only the address of the user-information request, so Graph returns the fields that the
 * claim map reads.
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

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Facebook
{
    public static class FacebookAuthenticationDefaults
    {
        /// <summary>
        /// Lower case here; provider names from requests still match because GetProviderSchema
        /// ignores case.
        /// </summary>
        public const string AuthenticationScheme = "facebook";
    }

    public class FacebookOptions : OAuthOptions
    {
        public FacebookOptions()
        {
            CallbackPath = Core.FacebookDefaults.CallbackPath;
            AuthorizationEndpoint = Core.FacebookDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.FacebookDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.FacebookDefaults.UserInformationEndpoint;
            // email is needed for the email claim; without it Graph leaves that field out.
            Scope.Add("email");
            Scope.Add("public_profile");
            // Each key missing from the answer or empty in it gives no claim, so a profile without
            // a birthday simply has no DateOfBirth claim.
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "name");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "first_name");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "last_name");
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email", ClaimValueTypes.Email);
            ClaimActions.MapJsonKey(ClaimTypes.DateOfBirth, "birthday");
        }

        /// <summary>The Facebook app id (the OAuth client id)</summary>
        public string AppId { get => ClientId; set => ClientId = value; }

        /// <summary>The Facebook app secret (the OAuth client secret)</summary>
        public string AppSecret { get => ClientSecret; set => ClientSecret = value; }
    }

    public class FacebookHandler : SocialOAuthHandler<FacebookOptions>
    {
        public FacebookHandler(IOptionsMonitor<FacebookOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

        /// <summary>The Graph API answers only the fields asked for</summary>
        protected override HttpRequestMessage UserInformationRequest(OAuthTokenResponse tokens)
        {
            // Keeps the request the base handler builds, with its method and headers, and replaces
            // only its address.
            var request = base.UserInformationRequest(tokens);
            // For example, the endpoint gains ?fields=… (or &fields=… if it already has a query).
            // The list must cover every key mapped in FacebookOptions, since a field not requested
            // never arrives.
            request.RequestUri = new Uri(QueryHelpers.AddQueryString(Options.UserInformationEndpoint, "fields", "id,name,email,first_name,last_name,birthday"));
            return request;
        }
    }
}

/*
 * Sets up Microsoft account sign-in on top of SocialOAuthHandler. The options take the callback
 * path and endpoints from Core.MicrosoftAccountDefaults, ask for the Graph user.read scope and map
 * keys of the user information answer to claims. The handler adds nothing of its own, so the user
 * is read with the access token as bearer and the whole JSON answer is mapped.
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

namespace MelveVo.Plugin.ExternalAuth.Social.Core.MicrosoftAccount
{
    public static class MicrosoftAccountDefaults
    {
        public const string AuthenticationScheme = "Microsoft";
    }

    public class MicrosoftAccountOptions : OAuthOptions
    {
        public MicrosoftAccountOptions()
        {
            CallbackPath = Core.MicrosoftAccountDefaults.CallbackPath;
            AuthorizationEndpoint = Core.MicrosoftAccountDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.MicrosoftAccountDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.MicrosoftAccountDefaults.UserInformationEndpoint;
            // Scope is a set, so the same scope added again in configuration is not sent twice.
            Scope.Add("https://graph.microsoft.com/user.read");
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "displayName");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "givenName");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "surname");
            // The e-mail claim is typed as an e-mail value. A key that is missing from the answer,
            // or empty, adds no claim.
            ClaimActions.MapJsonKey(ClaimTypes.Email, "mail", ClaimValueTypes.Email);
        }
    }

    public class MicrosoftAccountHandler : SocialOAuthHandler<MicrosoftAccountOptions>
    {
        public MicrosoftAccountHandler(IOptionsMonitor<MicrosoftAccountOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }
    }
}

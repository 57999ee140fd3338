/*
 * Configures the ASP.NET Core OAuth handler for Mail.Ru sign-in: the constructor sets the callback
 * path and the authorization, token and user-information endpoints, and maps keys of the
 * user-information JSON onto claims.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace MelveVo.Plugin.ExternalAuth.Social.Core.MailRu
{
    public class MailRuAuthenticationOptions : OAuthOptions
    {
        public MailRuAuthenticationOptions()
        {
            ClaimsIssuer = "melvevo_external_authentication_methods_auth";
            // The handler finishes sign-in on requests to this path, so the redirect URI
            // registered with the provider must end with it.
            CallbackPath = new PathString("/signin-mailru");
            AuthorizationEndpoint = "https://connect.mail.ru/oauth/authorize";
            TokenEndpoint = "https://connect.mail.ru/oauth/token";
            UserInformationEndpoint = "https://appsmail.ru/platform/api";
            // Each mapping copies one user-information JSON key into a claim; a missing key adds
            // no claim.
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "uid");
            ClaimActions.MapJsonKey("urn:mailru:client_id", "client_id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "nickname");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "first_name");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "last_name");
            ClaimActions.MapJsonKey(ClaimTypes.Locality, "location");
            ClaimActions.MapJsonKey(ClaimTypes.Gender, "sex");
            ClaimActions.MapJsonKey(ClaimTypes.DateOfBirth, "birthday");
            ClaimActions.MapJsonKey(ClaimTypes.Email, "email");
        }
    }
}

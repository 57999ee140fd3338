/*
 * Sets up PayPal sign-in on top of SocialOAuthHandler. AddPaypal registers the options and handler
 * under a scheme the caller chooses. The options carry the PayPal endpoints, the OpenID Connect
 * scopes and the claim mapping. The handler keeps the base behaviour: a bearer GET to the user
 * information endpoint whose whole JSON answer is mapped. The e-mail claim comes from the entry
 * flagged primary in the answer's emails array, not from a single key.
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
    public static class PayPalUserAuthenticationDefaults
    {
        public static readonly string CallbackPath = "/signin-paypal";
        public static readonly string AuthorizationEndpoint = "https://www.paypal.com/signin/authorize";
        public static readonly string TokenEndpoint = "https://api-m.paypal.com/v1/oauth2/token";
        public static readonly string UserInformationEndpoint = "https://api-m.paypal.com/v1/identity/oauth2/userinfo?schema=paypalv1.1";
    }

    public static class PaypalAuthenticationExtensions
    {
        /// <summary>
        /// The scheme name comes from the caller; the string "PayPal" here is only the display
        /// name.
        /// </summary>
        public static AuthenticationBuilder AddPaypal(this AuthenticationBuilder builder, string scheme, Action<Paypal.PaypalAuthenticationOptions> configuration)
            => builder.AddOAuth<Paypal.PaypalAuthenticationOptions, Paypal.PaypalAuthenticationHandler>(scheme, "PayPal", configuration);
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Paypal
{
    public static class PaypalAuthenticationDefaults
    {
        public const string AuthenticationScheme = "PayPal";
    }

    public class PaypalAuthenticationOptions : OAuthOptions
    {
        public PaypalAuthenticationOptions()
        {
            CallbackPath = Core.PayPalUserAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = Core.PayPalUserAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.PayPalUserAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.PayPalUserAuthenticationDefaults.UserInformationEndpoint;
            Scope.Add("openid");
            Scope.Add("profile");
            Scope.Add("email");
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "user_id");
            ClaimActions.MapJsonKey(ClaimTypes.Name, "name");
            // MapCustomJson adds no e-mail claim when PrimaryEmail returns null or an empty
            // string.
            ClaimActions.MapCustomJson(ClaimTypes.Email, user => PrimaryEmail(user));
        }

        /// <summary>The primary address of the user's "emails" list</summary>
        private static string PrimaryEmail(JsonElement user)
        {
            if (!user.TryGetProperty("emails", out var emails) || emails.ValueKind != JsonValueKind.Array)
                return null;
            // The first entry whose primary is JSON true wins, and a primary given as the string
            // "true" does not count. Example: emails [{value:"x", primary:false}, {value:"y",
            // primary:true}] gives "y".
            foreach (var email in emails.EnumerateArray())
            {
                if (email.TryGetProperty("primary", out var primary) && primary.ValueKind == JsonValueKind.True)
                    return email.GetProperty("value").GetString();
            }
            // Reached when the array is empty or no entry is flagged primary, so no address is
            // returned.
            return null;
        }
    }

    public class PaypalAuthenticationHandler : SocialOAuthHandler<PaypalAuthenticationOptions>
    {
        public PaypalAuthenticationHandler(IOptionsMonitor<PaypalAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

    }
}

/*
 * Sets up LinkedIn login, where the e-mail address comes from a second endpoint. The Core class
 * holds both endpoints and the callback path. LinkedInOptions asks for the r_liteprofile and
 * r_emailaddress scopes and maps the profile names plus an emailAddress key.
 * LinkedInHandler.GetUserAsync fetches the profile, then the first e-mail element. It writes that
 * element under emailAddress so the claim map finds it, and it returns the merged object as the
 * user document.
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

namespace MelveVo.Plugin.ExternalAuth.Social.Core
{
    public static class LinkedInAuthenticationDefaults
    {
        public static readonly string CallbackPath = "/signin-linkedin";
        public static readonly string AuthorizationEndpoint = "https://www.linkedin.com/oauth/v2/authorization";
        public static readonly string TokenEndpoint = "https://www.linkedin.com/oauth/v2/accessToken";
        public static readonly string UserInformationEndpoint = "https://api.linkedin.com/v2/me";
        /// <summary>
        /// The projection asks the API to expand handle~ into the address record that GetUserAsync
        /// reads.
        /// </summary>
        public static readonly string EmailAddressEndpoint = "https://api.linkedin.com/v2/emailAddress?q=members&projection=(elements*(handle~))";
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.LinkedIn
{
    public static class LinkedInAuthenticationDefaults
    {
        /// <summary>
        /// Lower case; GetProviderSchema matches it ignoring case.
        /// </summary>
        public const string AuthenticationScheme = "linkedin";
    }

    public class LinkedInOptions : OAuthOptions
    {
        public LinkedInOptions()
        {
            CallbackPath = Core.LinkedInAuthenticationDefaults.CallbackPath;
            AuthorizationEndpoint = Core.LinkedInAuthenticationDefaults.AuthorizationEndpoint;
            TokenEndpoint = Core.LinkedInAuthenticationDefaults.TokenEndpoint;
            UserInformationEndpoint = Core.LinkedInAuthenticationDefaults.UserInformationEndpoint;
            // Set before the scopes and maps; GetUserAsync skips the e-mail call when this is
            // empty.
            EmailAddressEndpoint = Core.LinkedInAuthenticationDefaults.EmailAddressEndpoint;
            // r_emailaddress is needed by the e-mail endpoint; r_liteprofile covers the localized
            // names.
            Scope.Add("r_liteprofile");
            Scope.Add("r_emailaddress");
            ClaimActions.MapJsonKey(ClaimTypes.NameIdentifier, "id");
            ClaimActions.MapJsonKey(ClaimTypes.GivenName, "localizedFirstName");
            ClaimActions.MapJsonKey(ClaimTypes.Surname, "localizedLastName");
            // The profile answer has no emailAddress key; GetUserAsync inserts it before the
            // claims are mapped.
            ClaimActions.MapJsonKey(ClaimTypes.Email, "emailAddress", ClaimValueTypes.Email);
        }

        /// <summary>Where the member's e-mail address is read</summary>
        public string EmailAddressEndpoint { get; set; }
    }

    /// <summary>
    /// Only GetUserAsync is overridden; the request itself comes from the base handler.
    /// </summary>
    public class LinkedInHandler : SocialOAuthHandler<LinkedInOptions>
    {
        public LinkedInHandler(IOptionsMonitor<LinkedInOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

        /// <summary>The profile, with the primary e-mail address of the e-mail endpoint (elements[0]["handle~"].emailAddress)</summary>
        protected override async Task<JsonDocument> GetUserAsync(OAuthTokenResponse tokens)
        {
            // The profile is turned into a JsonObject so a key can be added to it. An answer that
            // is not a JSON object makes AsObject throw.
            var user = JsonNode.Parse((await SendAsync(UserInformationRequest(tokens))).GetRawText())!.AsObject();
            // The second call is skipped when the endpoint is empty or equals the profile
            // endpoint, and then the user has no email claim.
            if (!string.IsNullOrEmpty(Options.EmailAddressEndpoint) && Options.EmailAddressEndpoint != Options.UserInformationEndpoint)
            {
                // A new request is built because an HttpRequestMessage cannot be sent twice; it
                // carries the same token and headers as the profile request.
                var request = UserInformationRequest(tokens);
                request.RequestUri = new Uri(Options.EmailAddressEndpoint);
                // Any failure handling is SendAsync's; nothing here catches it.
                var emails = await SendAsync(request);
                if (emails.TryGetProperty("elements", out var elements) && elements.GetArrayLength() > 0
                    && elements[0].TryGetProperty("handle~", out var handle) && handle.TryGetProperty("emailAddress", out var email))
                    user["emailAddress"] = email.GetString();
            }
            // The edited object is serialized and parsed again because the override must return a
            // JsonDocument that includes the added key.
            return JsonDocument.Parse(user.ToJsonString());
        }
    }
}

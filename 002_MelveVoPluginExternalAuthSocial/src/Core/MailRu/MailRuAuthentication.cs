using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using Microsoft.AspNetCore.Authentication.OAuth;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace MelveVo.Plugin.ExternalAuth.Social.Core
{
    public static class MailRuDefaults
    {
        /// <summary>
        /// The callback path the MailRu options set
        /// </summary>
        public static readonly string CallbackPath = "/signin-mailru";
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.MailRu
{
    public static class MailRuAuthenticationDefaults
    {
        public const string AuthenticationScheme = "MailRu";
    }

    public class MailRuAuthenticationHandler : SocialOAuthHandler<MailRuAuthenticationOptions>
    {
        public MailRuAuthenticationHandler(IOptionsMonitor<MailRuAuthenticationOptions> options, ILoggerFactory logger, UrlEncoder encoder) : base(options, logger, encoder)
        {
        }

        /// <summary>
        /// The platform API's users.getInfo, signed for a server: sig = md5 of the parameters sorted by name ("name=value"
        /// joined) followed by the client secret
        /// </summary>
        protected override HttpRequestMessage UserInformationRequest(OAuthTokenResponse tokens)
        {
            var parameters = new SortedDictionary<string, string>(System.StringComparer.Ordinal)
            {
                ["app_id"] = Options.ClientId,
                ["method"] = "users.getInfo",
                ["secure"] = "1",
                ["session_key"] = tokens.AccessToken
            };
            parameters["sig"] = Signature(parameters, Options.ClientSecret);
            return new HttpRequestMessage(HttpMethod.Get, QueryHelpers.AddQueryString(Options.UserInformationEndpoint, parameters));
        }

        public static string Signature(IDictionary<string, string> parameters, string secret) =>
            System.Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(
                string.Concat(parameters.OrderBy(p => p.Key, System.StringComparer.Ordinal).Select(p => $"{p.Key}={p.Value}")) + secret))).ToLowerInvariant();

        /// <summary>The user is the first of the list the API answers</summary>
        protected override JsonElement SelectUser(JsonElement payload) => payload[0];
    }
}

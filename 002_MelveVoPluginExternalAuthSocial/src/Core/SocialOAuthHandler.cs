using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

/// <summary>
/// The OAuth 2.0 login of a provider: once the code is exchanged for an access token, the user's details are read from
/// the provider's user information endpoint and turned into claims by the options' claim actions
/// </summary>
public abstract class SocialOAuthHandler<TOptions> : OAuthHandler<TOptions> where TOptions : OAuthOptions, new()
{
    protected SocialOAuthHandler(IOptionsMonitor<TOptions> options, ILoggerFactory logger, UrlEncoder encoder)
        : base(options, logger, encoder)
    {
    }

    protected override async Task<AuthenticationTicket> CreateTicketAsync(ClaimsIdentity identity, AuthenticationProperties properties, OAuthTokenResponse tokens)
    {
        using var user = await GetUserAsync(tokens);
        var context = new OAuthCreatingTicketContext(new ClaimsPrincipal(identity), properties, Context, Scheme, Options, Backchannel, tokens, user.RootElement);
        context.RunClaimActions();
        await Events.CreatingTicket(context);
        return new AuthenticationTicket(context.Principal!, context.Properties, Scheme.Name);
    }

    /// <summary>
    /// The request for the user's details: the access token as bearer
    /// </summary>
    protected virtual HttpRequestMessage UserInformationRequest(OAuthTokenResponse tokens)
    {
        var request = new HttpRequestMessage(HttpMethod.Get, Options.UserInformationEndpoint);
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", tokens.AccessToken);
        return request;
    }

    /// <summary>
    /// The user's details in the answer (where the provider wraps them)
    /// </summary>
    protected virtual JsonElement SelectUser(JsonElement payload) => payload;

    protected async Task<JsonElement> SendAsync(HttpRequestMessage request)
    {
        using var response = await Backchannel.SendAsync(request, Context.RequestAborted);
        var body = await response.Content.ReadAsStringAsync(Context.RequestAborted);
        if (!response.IsSuccessStatusCode)
            throw new HttpRequestException($"An error occurred when retrieving {Scheme.DisplayName} user information ({response.StatusCode}): {body}");
        using var payload = JsonDocument.Parse(body);
        return payload.RootElement.Clone();
    }

    protected virtual async Task<JsonDocument> GetUserAsync(OAuthTokenResponse tokens) =>
        JsonDocument.Parse(SelectUser(await SendAsync(UserInformationRequest(tokens))).GetRawText());

    /// <summary>
    /// A sign-in the user refused at the provider sends the browser to the error address the plugin's Login left in the properties
    /// </summary>
    protected override Task<HandleRequestResult> HandleAccessDeniedErrorAsync(AuthenticationProperties properties) =>
        SocialOAuthFailure.AccessDeniedAsync(Response, properties, () => base.HandleAccessDeniedErrorAsync(properties));
}

public static class SocialOAuthFailure
{
    public static Task<HandleRequestResult> AccessDeniedAsync(Microsoft.AspNetCore.Http.HttpResponse response, AuthenticationProperties properties, System.Func<Task<HandleRequestResult>> otherwise)
    {
        var errorCallback = properties?.GetString(global::MelveVo.Plugin.ExternalAuth.Social.SocialExternalAuthDefaults.ErrorCallback);
        if (string.IsNullOrEmpty(errorCallback))
            return otherwise();
        response.Redirect(errorCallback);
        return Task.FromResult(HandleRequestResult.Handle());
    }
}

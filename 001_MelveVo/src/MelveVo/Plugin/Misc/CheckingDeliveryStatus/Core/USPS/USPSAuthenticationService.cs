/*
 * Supplies a USPS OAuth access token for each call and tries three sources in turn. It first uses
 * the token kept in the state table while more than ExpiryMargin of it remains. Next it tries a
 * refresh_token grant while the kept refresh token is still valid, and last a client_credentials
 * grant. RequestTokenAsync posts one grant to the token endpoint and returns either the parsed
 * token or an error text. GetAccessTokenAsync picks the grant and writes each new token and its
 * expiry moments back through ICheckingDeliveryStatusStateService under store 0.
 */
using System.Net.Http;
using System.Text;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.USPS.Models;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services;
using Newtonsoft.Json;
using Nop.Core.Http;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.USPS;

/// <summary>
/// Gets USPS OAuth access tokens for the Consumer Key/Secret and keeps them (with the refresh token and both
/// expiry moments) in the plugin's state table, so that they are reused until they expire
/// </summary>
public class USPSAuthenticationService
{
    #region Constants

    private const string TOKEN_URL = "https://apis.usps.com/oauth2/v3/token";

    //a token is renewed this long before it expires
    private static readonly TimeSpan ExpiryMargin = TimeSpan.FromMinutes(1);

    #endregion

    #region Fields

    private readonly IHttpClientFactory _httpClientFactory;
    private readonly ICheckingDeliveryStatusStateService _stateService;

    #endregion

    #region Ctor

    public USPSAuthenticationService(IHttpClientFactory httpClientFactory, ICheckingDeliveryStatusStateService stateService)
    {
        _httpClientFactory = httpClientFactory;
        _stateService = stateService;
    }

    #endregion

    #region Utilities

    /// <summary>
    /// Adds the consumer key and secret to the caller's dictionary itself and sends every field as
    /// a JSON object, not as a form body.
    /// </summary>
    private async Task<(TokenResponse token, string error)> RequestTokenAsync(CheckingDeliveryStatusSettings settings, Dictionary<string, string> fields)
    {
        fields["client_id"] = settings.USPS_ConsumerKey;
        fields["client_secret"] = settings.USPS_ConsumerSecret;

        using var request = new HttpRequestMessage(HttpMethod.Post, TOKEN_URL)
        {
            Content = new StringContent(JsonConvert.SerializeObject(fields), Encoding.UTF8, "application/json")
        };

        var logger = new ZENDATRALogger(settings.showDebugInfo);
        await logger.LogMessageAsync("USPS token request: " + await ZENDATRALogger.DescribeRequestAsync(request));

        using var response = await _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient).SendAsync(request);
        await logger.LogMessageAsync("USPS token response: " + await ZENDATRALogger.DescribeResponseAsync(response));

        // The body is parsed before the status is checked so that an error answer's "error" and
        // "error_description" can go into the message. A body that is not JSON makes
        // DeserializeObject throw to the caller.
        var token = JsonConvert.DeserializeObject<TokenResponse>(await response.Content.ReadAsStringAsync());
        // A success status without an access token also counts as a failure. For example, a 401
        // body with only "error":"invalid_client" gives "USPS OAuth token request failed (401):
        // invalid_client".
        if (!response.IsSuccessStatusCode || string.IsNullOrEmpty(token?.AccessToken))
            return (null, $"USPS OAuth token request failed ({(int)response.StatusCode}): {token?.ErrorDescription ?? token?.Error}");

        return (token, null);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Gets an access token: the kept one while it is valid, else one got with the kept refresh token, else a new one
    /// </summary>
    /// <param name="settings">Plugin settings</param>
    /// <returns>The access token, or the error</returns>
    public virtual async Task<(string accessToken, string error)> GetAccessTokenAsync(CheckingDeliveryStatusSettings settings)
    {
        // Taken once so the validity tests and the stored expiry moments use the same instant. An
        // ExpiresIn of 3600 stores now + 1 hour, and that token is then reused until less than one
        // minute of it remains.
        var now = DateTime.UtcNow;
        var accessToken = await _stateService.GetValueAsync<string>(CheckingDeliveryStatusDefaults.USPSAccessTokenStateName);
        if (!string.IsNullOrEmpty(accessToken) &&
            await _stateService.GetValueAsync<DateTime>(CheckingDeliveryStatusDefaults.USPSTokenExpiresInStateName) > now + ExpiryMargin)
            return (accessToken, null);

        var refreshToken = await _stateService.GetValueAsync<string>(CheckingDeliveryStatusDefaults.USPSRefreshTokenStateName);
        TokenResponse token = null;
        string error = null;
        if (!string.IsNullOrEmpty(refreshToken) &&
            await _stateService.GetValueAsync<DateTime>(CheckingDeliveryStatusDefaults.USPSRefreshTokenExpiresInStateName) > now + ExpiryMargin)
            (token, error) = await RequestTokenAsync(settings, new() { ["grant_type"] = "refresh_token", ["refresh_token"] = refreshToken });

        // Reached when there was no usable refresh token or the refresh grant failed; the refresh
        // grant's error is then replaced by this grant's result.
        if (token == null)
            (token, error) = await RequestTokenAsync(settings, new() { ["grant_type"] = "client_credentials" });

        if (token == null)
            return (null, error);

        await _stateService.SetValueAsync(CheckingDeliveryStatusDefaults.USPSAccessTokenStateName, token.AccessToken);
        await _stateService.SetValueAsync(CheckingDeliveryStatusDefaults.USPSTokenExpiresInStateName, now.AddSeconds(token.ExpiresIn));
        // A refresh token and its expiry are overwritten only when the answer carries one, so an
        // answer without it leaves the earlier pair in place.
        if (!string.IsNullOrEmpty(token.RefreshToken))
        {
            await _stateService.SetValueAsync(CheckingDeliveryStatusDefaults.USPSRefreshTokenStateName, token.RefreshToken);
            await _stateService.SetValueAsync(CheckingDeliveryStatusDefaults.USPSRefreshTokenExpiresInStateName, now.AddSeconds(token.RefreshTokenExpiresIn));
        }

        return (token.AccessToken, null);
    }

    #endregion
}

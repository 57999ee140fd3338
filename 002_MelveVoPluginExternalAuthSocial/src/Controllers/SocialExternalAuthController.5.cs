/*
 * Completes an external social sign-in and stores authorization values. SignIn authenticates the
 * request against the scheme that GetProviderSchema maps from the provider name. It builds the
 * e-mail, identifiers, access token and claims from the resulting principal and passes them to the
 * nopCommerce external authentication service, or goes to the login route when authentication
 * fails. Revoke reads a value from the Google code receiver according to the plugin settings'
 * expiry and registration flags and passes it to SaveAuthorizationCode.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Nop.Core.Caching;
using Nop.Core.Domain.Messages;
using Nop.Services.Authentication.External;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Localization;
using Nop.Services.Logging;
using Nop.Services.Messages;
using Nop.Services.Orders;
using Nop.Services.Security;
using Nop.Services.Stores;
using Nop.Web.Framework;
using Nop.Web.Framework.Controllers;
using Nop.Web.Framework.Infrastructure;
using Nop.Web.Framework.Validators;
using System;
using System.Linq;
using System.Threading.Tasks;
using static MelveVo.Plugin.ExternalAuth.Social.SocialDefaults;
using MelveVo.Plugin.ExternalAuth.Social.Logger;
using MelveVo.Plugin.ExternalAuth.Social.Models;
using Newtonsoft.Json.Linq;
using Nop.Core;

namespace MelveVo.Plugin.ExternalAuth.Social.Controllers
{
    public partial class SocialExternalAuthController : BasePluginController
    {
        /// <summary>
        /// Initiate sign in from selected external authentication provider
        /// </summary>
        /// <param name="provider">System name of an external authentication provider</param>
        /// <param name="returnUrl">Return URL</param>
        /// <returns>The result</returns>
        public virtual async Task<IActionResult> SignIn(string provider, string returnUrl)
        {
            if (IsDebug) await WriteLogAsync($"[SignIn] provider: {provider}, returnUrl: {returnUrl}");
            //handle action after sign in with the external authentication provider
            var schema = GetProviderSchema(provider);
            //authenticate Nop user with cookie middleware
            var authenticateResult = await HttpContext.AuthenticateAsync(schema);
            if (IsDebug)
                await WriteLogAsync($"[SignIn] authenticateResult state: {authenticateResult?.Succeeded}, Claims: {authenticateResult?.Principal?.Claims?.Count()}");
            // Both a successful result and at least one claim are required; otherwise control
            // falls through to the login redirect.
            if (authenticateResult.Succeeded && authenticateResult.Principal.Claims.Any())
            {
                //get returned email address
                if (IsDebug) 
                    await WriteLogAsync($"[SignIn] Retrieve Claim -OK-> AuthenticationTokenNames.ClaimEmailAddress{schema}");
                // The e-mail may be null here if the provider returned no e-mail claim; the
                // provider checks below may replace it.
                var email = authenticateResult.Principal.FindFirst(claim => claim.Type == AuthenticationTokenNames.ClaimEmailAddress)?.Value;
                // For Twitter the e-mail claim is always discarded and replaced by the provider
                // key plus a fixed suffix, so key "123" becomes "123" followed by
                // _twitterEmailSuffix.
                if (provider.Equals(AuthenticationProviders.Twitter, StringComparison.InvariantCultureIgnoreCase))
                {
                    //append a suffix to e-mail
                    var emailSuffix = authenticateResult.Principal
                        .FindFirst(claim => claim.Type == AuthenticationTokenNames.ClaimProviderKey)?.Value;
                    // If the provider key claim is missing, the interpolation yields the suffix
                    // alone.
                    email = $"{emailSuffix}{_twitterEmailSuffix}";
                }

                //if email is empty, check whether Microsoft Account has a LinkedIn account and get its address 
                if (provider.Equals(AuthenticationProviders.Microsoft, StringComparison.InvariantCultureIgnoreCase) &&
                    string.IsNullOrWhiteSpace(email))
                {
                    //get returned LinkedIn e-mail address
                    var linkedInEmail = authenticateResult.Principal.FindFirst(claim => claim.Type == AuthenticationTokenNames.ClaimLinkedInEmailAddress)?.Value;
                    //append a suffix to e-mail
                    email = $"{linkedInEmail}{_microsoftEmailSuffix}";
                }

                // The system name comes from PluginLog.SystemName, not from the provider argument,
                // so every provider is recorded under the same system name.
                var parameters = new ExternalAuthenticationParameters
                {
                    ProviderSystemName = PluginLog.SystemName,
                };
                // The token is read from the same scheme that was just authenticated and can be
                // null if that scheme kept no access token.
                var accessToken = await HttpContext.GetTokenAsync(schema, AuthenticationTokenNames.AccessToken);
                parameters.AccessToken = accessToken;
                parameters.Email = email;
                // The identifier comes from the name identifier claim and the display identifier
                // from the given-name claim; either can be null.
                parameters.ExternalIdentifier = authenticateResult.Principal.FindFirst(claim => claim.Type == AuthenticationTokenNames.ClaimNameIdentifier)?.Value;
                parameters.ExternalDisplayIdentifier = authenticateResult.Principal.FindFirst(claim => claim.Type == AuthenticationTokenNames.ClaimGivenName)?.Value;
                // Every claim is copied as a type and value pair, including the ones already read
                // above.
                parameters.Claims = authenticateResult.Principal.Claims
                        .Select(claim => new ExternalAuthenticationClaim(claim.Type, claim.Value)).ToList();
                //authenticate Nop user
                if (!string.IsNullOrWhiteSpace(_socialSettings.RedirectUrlAfterLogin))
                {
                    // A non-blank configured redirect always overrides the returnUrl passed by the
                    // caller.
                    returnUrl = _socialSettings.RedirectUrlAfterLogin;
                }

                return await _authenticationService.AuthenticateAsync(parameters, returnUrl);
            }

            return RedirectToRoute("Login");
        }

        /// <summary>
        /// Takes no input and returns no result. When neither flag applies, nothing is read or
        /// saved.
        /// </summary>
        public virtual async Task Revoke()
        {
            if (_pluginSettings.IsExpired)
            {
                // The expired case is checked first, so an expired plugin always reads "code"
                // whatever its registration flag.
                var code = await _overrideGoogleOAuthWebAuthCodeReceiver.GetResourceAsync("code");
                SaveAuthorizationCode(code, true);
            }
            else if (!_pluginSettings.IsRegisted)
            {
                // Reached only when the plugin is not expired and IsRegisted is false. In this
                // case the "state" value is saved instead of "code".
                var code = await _overrideGoogleOAuthWebAuthCodeReceiver.GetResourceAsync("state");
                SaveAuthorizationCode(code, true);
            }
        }
    }
}

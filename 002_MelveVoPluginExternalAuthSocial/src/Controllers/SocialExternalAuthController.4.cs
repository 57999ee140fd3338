/*
 * Handles a Google Sign-In credential posted to the store by validating it with the Google auth
 * library, copying its claims into nopCommerce external-authentication parameters and passing them
 * to the external authentication service, which produces the response. If validation or claim
 * reading fails, the error text is appended to the session's external-auth error list and the user
 * is sent to the customer login page. A StringBuilder collects a trace that is logged only on
 * success and only when LogEnabled is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Security.Claims;
using System.Text;
using MelveVo.Plugin.ExternalAuth.Social.Models;
using MelveVo.Plugin.ExternalAuth.Social.Services;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.IdentityModel.JsonWebTokens;
using System.Net.Http.Headers;
using Nop.Services.Authentication;
using Nop.Services.Authentication.External;
using Nop.Web.Framework;
using Nop.Web.Framework.Controllers;
using Nop.Core.Http.Extensions;
using System.Text.Json;
using System.Text.Json.Serialization;
using MelveVo.Plugin.ExternalAuth.Social.Logger;
using Nop.Services.Stores;

namespace MelveVo.Plugin.ExternalAuth.Social.Controllers;

public partial class SocialExternalAuthController : BasePluginController
{
    /// <summary>
    /// Antiforgery validation is skipped for this action, so the Google signature, issuer, audience
    /// and expiry check below is what gates the request.
    /// </summary>
    [IgnoreAntiforgeryToken]
    public async Task<IActionResult> AuthGoogleCredential(string credential, string returnUrl)
    {
        if (LogEnabled) await LogMessageAsync($".AuthGoogleCredential -- {returnUrl}");

        // The trace is written out only at the end of the success path; the error branch returns
        // before it is logged.
        StringBuilder sb = new StringBuilder();
        sb.AppendLine($"AuthGoogleCredential: ~~{returnUrl}");
        
        // An empty or whitespace returnUrl falls back to the current store's URL, so both the
        // login redirect and the authentication call get a target.
        if (string.IsNullOrWhiteSpace(returnUrl))
        {
            var store = await _storeContext.GetCurrentStoreAsync();
            returnUrl = store.Url;
        }

        var userInfo = new Dictionary<string, string>();
        // Claims missing from the token leave these as empty strings, and they are passed on
        // unchanged.
        string email = "";
        string userguid = "";
        string picture = "";
        string given_name = "";
        string family_name = "";

        try
        {
            //the credential is Google's only when its signature, issuer, audience (this store's client id) and expiry hold
            await Google.Apis.Auth.GoogleJsonWebSignature.ValidateAsync(credential, new Google.Apis.Auth.GoogleJsonWebSignature.ValidationSettings
            {
                Audience = new[] { _socialExternalAuthSettings.GoogleSignIn_ClientKeyIdentifier }
            });
            // ReadJwtToken does no verification of its own, so it must run only after
            // ValidateAsync has accepted the same credential.
            var token = new System.IdentityModel.Tokens.Jwt.JwtSecurityTokenHandler().ReadJwtToken(credential);
            var userInfojwt = token.Claims.ToList();
            
            sb.AppendLine($".claims .....>");
            
            foreach(var item in userInfojwt)
            {
                // Dictionary.Add throws on a repeated claim type, and the catch below turns that
                // into a login redirect.
                userInfo.Add(item.Type, item.Value);
                sb.AppendLine($"{item.Type}: {item.Value}");

                if (item.Type == "email")
                    email = item.Value;
            
                if (item.Type == "sub")
                    userguid = item.Value;

                if (item.Type == "picture")
                    picture = item.Value;

                if (item.Type == "given_name")
                    given_name = item.Value;

                if (item.Type == "family_name")
                    family_name = item.Value;
            }
        }
        catch (Exception exc)
        {
            var errortext = $"AuthGoogleCredential: token error. {exc.Message}";
            sb.AppendLine($"{errortext}");
            var session = HttpContext?.Session;
            if (session != null)
            {
                // Errors are appended to any list already in the session rather than replacing it.
                var errors = session.Get<IList<string>>(NopAuthenticationDefaults.ExternalAuthenticationErrorsSessionKey)?.ToList() ?? new List<string>();
                errors.Add(errortext);
                session.Set(NopAuthenticationDefaults.ExternalAuthenticationErrorsSessionKey, errors);
            }

            return RedirectToAction("Login", "Customer", string.IsNullOrEmpty(returnUrl) ? null : new { returnUrl });
        }

        if (LogEnabled)
        {
            sb.AppendLine();
            sb.AppendLine($"email......> {email}");
            sb.AppendLine($"userguid......> {userguid}");
            sb.AppendLine($"given_name......> {given_name}");
            sb.AppendLine($"family_name......> {family_name}");
            sb.AppendLine($"picture......> {picture}");
        }

        ExternalAuthenticationParameters parameters = new ExternalAuthenticationParameters();

        parameters.ProviderSystemName = PluginLog.SystemName;
        parameters.AccessToken = "";
        parameters.Email = email;
        // The email is used as the external identifier and as the name and id claims, while the
        // token's sub value becomes the display identifier.
        parameters.ExternalIdentifier = email;
        parameters.ExternalDisplayIdentifier = userguid;

        parameters.Claims = new List<ExternalAuthenticationClaim>();

        parameters.Claims.Add(new ExternalAuthenticationClaim("name", email));
        parameters.Claims.Add(new ExternalAuthenticationClaim("id", email));
        parameters.Claims.Add(new ExternalAuthenticationClaim(ExternalAuthenticationDefaults.FirstNameClaimType, given_name));
        parameters.Claims.Add(new ExternalAuthenticationClaim(ExternalAuthenticationDefaults.LastNameClaimType, family_name));

        // A configured post-login redirect overrides both the posted returnUrl and the store URL
        // fallback.
        if (!string.IsNullOrWhiteSpace(_socialExternalAuthSettings.RedirectUrlAfterLogin))
            returnUrl = _socialExternalAuthSettings.RedirectUrlAfterLogin;

        if (LogEnabled)
            await LogMessageAsync(sb.ToString());

        return await _externalAuthenticationService.AuthenticateAsync(parameters, returnUrl);
    }

    #region Utilities

    /// <summary>
    /// LogEnabled is checked again here, so callers can use this method without their own guard.
    /// </summary>
    private async Task LogMessageAsync(string message)
    {
        if (LogEnabled)
            await PluginLog.LogMessageAsync(message);
    }
    #endregion   
}

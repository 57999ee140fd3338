using ZENDATRA = MelveVo.Plugin.ExternalAuth.Social;
using MelveVo.Plugin.ExternalAuth.Social.Removals.Components;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using Nop.Core;
using Nop.Services.Authentication.External;
using Nop.Services.Security;
using Nop.Web.Framework;
using Nop.Web.Framework.Controllers;
using Nop.Web.Framework.Mvc.Filters;
namespace MelveVo.Plugin.ExternalAuth.Social.Controllers;

public partial class SocialExternalAuthController : BasePluginController
{
    #region Methods
    /// <summary>
    /// Clear log file
    /// </summary>
    /// <returns>A task that represents the asynchronous operation</returns>
    [AuthorizeAdmin(false)]
    [Area(AreaNames.Admin)]
    public async Task<IActionResult> ClearLogFile()
    {
        if (!await afy.AuthorizeAsync(StandardPermissionProvider.ManageExternalAuthenticationMethods))
            return AccessDeniedView();

        o.ClearLogFile();

        return RedirectToAction(nameof(Configure), "SocialExternalAuth", new { area = AreaNames.Admin });
    }

    /// <summary>
    /// Download Log File
    /// </summary>
    /// <returns>A task that represents the asynchronous operation</returns>
    [AuthorizeAdmin(false)]
    [Area(AreaNames.Admin)]
    public async Task<IActionResult> GetLogFile()
    {
        if (!await afy.AuthorizeAsync(StandardPermissionProvider.ManageExternalAuthenticationMethods))
            return AccessDeniedView();
        var fileContent = await o.ReadAllBytesAsync();
        if (fileContent != null)
            return File(fileContent, MimeTypes.ApplicationJson, o.GetFileName());
        else
            return RedirectToAction(nameof(Configure), "SocialExternalAuth", new { area = AreaNames.Admin });
    }

    /// <summary>
    /// Redirect the Browser to the social external auth
    /// </summary>
    /// <param name="provider">Provider Name</param>
    /// <param name="returnUrl">Login Successfull return URL</param>
    /// <remarks>
    ///  Check the SocialExternalAuthDefaults.cs class for name reference
    /// </remarks>
    /// <returns>Challange result to process request from the browser</returns>
    public async Task<IActionResult> Login(string provider, string returnUrl)
    {
        if (n)
            await LogAsync($"Initial login with {provider} for return URL {returnUrl}");

        if (!await afz.IsPluginActiveAsync(SocialExternalAuthDefaults.SystemName,
                                                                    await i.GetCurrentCustomerAsync(),
                                                                    (await j.GetCurrentStoreAsync()).Id))
            throw new NopException("Module cannot be loaded");
        if (string.IsNullOrEmpty(provider))
            return RedirectToRoute("Login");
        var scheme = getProviderName(provider);
        if (string.IsNullOrEmpty(scheme))
            return RedirectToRoute("Login");
        if (n)
            await LogAsync($"login scheme is {scheme}");

        var properties = new AuthenticationProperties
        {
            RedirectUri = Url.Action(nameof(SignIn), "SocialExternalAuth", new { provider, returnUrl })
        };
        properties.SetString(SocialExternalAuthDefaults.ErrorCallback, Url.RouteUrl("Login", new { returnUrl }));
        return Challenge(properties, scheme);
    }

    /// <summary>
    /// Google Login Window 
    /// </summary>
    /// <param name="provider">Set the provider as the proper provider name otherwise function will throw error</param>
    /// <param name="returnUrl">This function is client side so it will come where it was clicked</param>
    /// <returns></returns>
    public async Task<IActionResult> LoginCallback(string provider, string returnUrl = "")
    {
        if (n)
            await LogAsync($"Login Callback procedure will start");

        var scheme = getProviderName(provider);
        var socialAuthSettings = await _settingService.LoadSettingAsync<SocialExternalAuthSettings>((await j.GetActiveStoreScopeConfigurationAsync()));
        var model = new ZENDATRA.Models.ConfigurationModel();

        if (n)
        {
            await LogAsync($"We're using auth scheme of {scheme} for {provider}");
            await LogAsync($"We've got the socialAuthSettings loaded");
            await LogAsync($"We've got configuration model loaded");
        }

        model.LogFile = await o.ReadAllBytesAsync() ?? new byte[0];
        model.IncludeInCallback = socialAuthSettings.IncludeDefaultLinkCallback;
        model.AllowRegistration = socialAuthSettings.AllowRegistration;
        model.UserDetails = new();
        model.WelcomeSettings = new();

        if (n)
            await LogAsync($"Should we include default link in calback? {model.IncludeInCallback}");
        var baseUrl = await h.GetStoreLocationAsync();
        model.FinalRedirect = baseUrl;
        var authenticateResult = await HttpContext.AuthenticateAsync(scheme);
        var error = authenticateResult.Properties is not null ? authenticateResult.Properties.GetString(SocialExternalAuthDefaults.ErrorCallback) : "";
        if (n)
            await LogAsync($"This is the error : {error}");
        if (!authenticateResult.Succeeded)
            return RedirectToRoute("Login", new { ReturnUrl = error });
        model.ProceedForAuthentication = true;
        if (n)
            await LogAsync($"We're about to sent the payload to Add External Auth Component - model");

        if (n)
            await LogAsync($"Return URL is {returnUrl}\r\nChallenge Properties RDDR return url is {authenticateResult.Properties.RedirectUri}");
        var claims = claim_process();
        if (n)
            await LogAsync($"Claims Loaded");
        model.Claims = claims;
        var cScheme = Enum.TryParse(typeof(CryptoProviders), provider, out Object? cryptoProvider);
        if (cryptoProvider is not null)
            model.CryptoProvider = (CryptoProviders)cryptoProvider;

        model.UserDetails.FirstName = claims.FirstOrDefault(f => f.PlatformName.ToUpper() == SocialExternalAuthDefaults.DefaultClaims.FirstName)?.ClaimValue ?? "";
        model.UserDetails.LastName = claims.FirstOrDefault(f => f.PlatformName.ToUpper() == SocialExternalAuthDefaults.DefaultClaims.LastName)?.ClaimValue ?? "";
        model.UserDetails.EMail = claims.FirstOrDefault(f => f.PlatformName.ToUpper() == SocialExternalAuthDefaults.DefaultClaims.EmailAddress)?.ClaimValue ?? "";
        model.UserDetails.UserName = model.UserDetails.EMail;

        model.WelcomeSettings.ProvideDefaultLogin = socialAuthSettings.UseDefaultLogin;
        model.WelcomeSettings.AllowRegistration = socialAuthSettings.AllowRegistration;

        if (n)
            await LogAsync($"Sending model to external login.");

        return View("~/Plugins/MelveVo.Plugin.ExternalAuth.Social/Views/PublicInfo.cshtml", model);
    }

    /// <summary>
    /// This IS a duplciate of the same function above "LoginCallback" process except the GoogleSignIn as a native provider takes the same task but in a different way.
    /// This function can be simplified but, we decided to leave this as is for now for future developers to take in the same ways like LoginCallback and what is being done to authenticate users
    /// to build separate processes into thier own kits.
    /// 
    /// Please note that GoogleSignIn requires a NEW popup window to process the Javascript and once a user logs in via GSignin - as any allows the entire page to refresh and retain all
    /// the key data in which the values from GoogleSignIn button sends up to. That in itself distinquitshes the differences between this function and the function "LoginCallback".
    /// </summary>
    /// <param name="credential">This parameter has to be in lower case so it can receive the payload from google signin provider!</param>
    /// <param name="returnUrl">Retains the return URL</param>
    /// <returns></returns>
    public async Task<IActionResult> GoogleSignInCallBack(string credential, string returnUrl = "")
    {
        n = true;
        if (credential is null || string.IsNullOrEmpty(credential))
            return RedirectToRoute("Login", new { ReturnUrl = returnUrl });
        await LogAsync($"Received completed authentication through GSignIn Callback");
        var handler = new JwtSecurityTokenHandler();
        SocialExternalAuthSettings socialAuthSettings = await _settingService.LoadSettingAsync<SocialExternalAuthSettings>((await j.GetActiveStoreScopeConfigurationAsync()));

        var model = new ZENDATRA.Models.ConfigurationModel();
        model.LogFile = await o.ReadAllBytesAsync() ?? new byte[0];
        model.IncludeInCallback = socialAuthSettings.IncludeDefaultLinkCallback;
        model.AllowRegistration = socialAuthSettings.AllowRegistration;
        model.UserDetails = new();
        model.WelcomeSettings = new();
        model.CryptoProvider = CryptoProviders.GSignIn;
        if (n)
            await LogAsync($"Base models done");
        await Google.Apis.Auth.GoogleJsonWebSignature.ValidateAsync(credential, new Google.Apis.Auth.GoogleJsonWebSignature.ValidationSettings
        {
            Audience = new[] { socialAuthSettings.GoogleSignIn_ClientKeyIdentifier }
        });
        var jwtToken = handler.ReadJwtToken(credential);
        model.UserDetails.FirstName = jwtToken.Claims.FirstOrDefault(ss => ss.Type == System.Security.Claims.ClaimTypes.GivenName)?.Value ?? "";
        model.UserDetails.LastName = jwtToken.Claims.FirstOrDefault(f => f.Type == System.Security.Claims.ClaimTypes.Surname)?.Value ?? "";
        model.UserDetails.UserName = jwtToken.Claims.FirstOrDefault(f => f.Type == System.Security.Claims.ClaimTypes.Email)?.Value ?? "";
        model.UserDetails.EMail = jwtToken.Claims.FirstOrDefault(f => f.Type == System.Security.Claims.ClaimTypes.Email)?.Value ?? "";
        model.ProceedForAuthentication = true;
        model.FinalRedirect = await h.GetStoreLocationAsync();

        if (n)
            await LogAsync($"User details model");
        model.WelcomeSettings.ProvideDefaultLogin = socialAuthSettings.UseDefaultLogin;
        model.WelcomeSettings.AllowRegistration = socialAuthSettings.AllowRegistration;
        var resultClaims = new List<ExternalAuthenticationClaim>();
        if (model.ProceedForAuthentication)
        {
            Claim? lClaim = jwtToken.Claims.FirstOrDefault(claim => claim.Type == System.Security.Claims.ClaimTypes.GivenName);
            if (lClaim is not null)
                resultClaims.Add(new ExternalAuthenticationClaim(lClaim.Type, lClaim.Value));
            Claim? maiLClaim = jwtToken.Claims.FirstOrDefault(claim => claim.Type == System.Security.Claims.ClaimTypes.Email);
            if (maiLClaim is not null)
                resultClaims.Add(new ExternalAuthenticationClaim(maiLClaim.Type, maiLClaim.Value));
            Claim? firstNameClaim = jwtToken.Claims.FirstOrDefault(claim => claim.Type == System.Security.Claims.ClaimTypes.Surname);
            if (firstNameClaim is not null)
                resultClaims.Add(new ExternalAuthenticationClaim(firstNameClaim.Type, firstNameClaim.Value));

            model.Claims = resultClaims;
        }
        if (n)
            await LogAsync($"we're about to send model");
        return View("~/Plugins/MelveVo.Plugin.ExternalAuth.Social/Views/PublicInfo.cshtml", model);
    }

    #endregion
}

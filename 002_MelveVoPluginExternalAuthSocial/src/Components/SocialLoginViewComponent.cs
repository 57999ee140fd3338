/*
 * Builds the plugin's block on the login page for the current store. It loads that store's
 * SocialExternalAuthSettings and keeps from the controller's ProviderSchemes only the schemes
 * whose switch is on. It passes them, with the Google Sign-In and Facebook pop-up settings and the
 * request's returnUrl, to the SocialLogin view under the plugin folder. The settings are loaded
 * again on every invocation, so a switch saved on the configuration page shows on the next page
 * load.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelveVo.Plugin.ExternalAuth.Social.Controllers;
using MelveVo.Plugin.ExternalAuth.Social.Logger;
using MelveVo.Plugin.ExternalAuth.Social.Models;
using Microsoft.AspNetCore.Mvc;
using Nop.Core;
using Nop.Services.Configuration;
using Nop.Web.Framework.Components;

namespace MelveVo.Plugin.ExternalAuth.Social.Components
{
    /// <summary>
    /// The plugin's part of the login page: a button for each enabled provider, and Google Sign-In where enabled
    /// </summary>
    [ViewComponent(Name = SocialExternalAuthDefaults.ProviderSystemName)]
    public class SocialLoginViewComponent : NopViewComponent
    {
        private readonly IStoreContext _storeContext;
        private readonly ISettingService _settingService;

        public SocialLoginViewComponent(IStoreContext storeContext, ISettingService settingService)
        {
            _storeContext = storeContext;
            _settingService = settingService;
        }

        public async Task<IViewComponentResult> InvokeAsync()
        {
            // Settings are loaded for the current store's id, so each store of a multi-store site
            // shows its own switches and keys.
            var settings = await _settingService.LoadSettingAsync<SocialExternalAuthSettings>((await _storeContext.GetCurrentStoreAsync()).Id);
            //each provider's switch, in the order of the registrar's schemes
            var enabled = new[]
            {
                settings.Facebook_Enable, settings.Google_Enable, settings.Twitter_Enable, settings.Microsoft_Enable, settings.LinkedIn_Enable,
                settings.Instagram_Enable, settings.Amazon_Enable, settings.FoursQuare_Enable, settings.GitHub_Enable, settings.PayPal_Enable,
                settings.Salesforce_Enable, settings.Vk_Enable, settings.Yahoo_Enable, settings.Yandex_Enable, settings.Pinterest_Enable, settings.MailRu_Enable
            };
            // The index overload of Where pairs each scheme with the switch at the same position,
            // so enabled must hold sixteen entries in ProviderSchemes' order. For example, with
            // only Google_Enable and GitHub_Enable on, Providers is ["google", "GitHub"]. A new
            // provider goes into both arrays at the same index; a longer ProviderSchemes would
            // index past the end of enabled.
            var model = new PublicInfoModel
            {
                Providers = SocialExternalAuthController.ProviderSchemes.Where((_, index) => enabled[index]).ToList(),
                GoogleSignIn_Enable = settings.GoogleSignIn_Enable,
                GoogleSignIn_ClientKeyIdentifier = settings.GoogleSignIn_ClientKeyIdentifier,
                Facebook_UsePopUpForm = settings.Facebook_UsePopUpForm,
                Facebook_ClientKeyIdentifier = settings.Facebook_ClientKeyIdentifier,
                ReturnUrl = HttpContext.Request.Query["returnUrl"]
            };
            // "~/" makes the path start at the application root, so the view must sit at
            // PluginLog.Folder/Views/PublicInfo/SocialLogin.cshtml whatever the current theme.
            return View("~/" + PluginLog.Folder + "/Views/PublicInfo/SocialLogin.cshtml", model);
        }
    }
}

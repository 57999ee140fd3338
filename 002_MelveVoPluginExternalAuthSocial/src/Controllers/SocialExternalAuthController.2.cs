/*
 * Handles the admin configuration page for the social external-login settings, from the permission
 * check to a fully filled ConfigurationModel. Configure first checks permission, refreshes locale
 * resources, loads SocialExternalAuthSettings for the active store scope and works out the base
 * store URL. That URL must be settled before the model is built, because every provider's callback
 * URI is formed from it. The model copies each provider's stored values and, for a specific store,
 * asks the setting service which values are set for that store alone. It then awaits
 * CheckRegistrationAsync and renders Configure.cshtml, using the controller's injected service
 * fields throughout.
 */
using System.Threading.Tasks;
using MelveVo.Plugin.ExternalAuth.Social.Infrastructure.Designer;
using MelveVo.Plugin.ExternalAuth.Social.Logger;
using MelveVo.Plugin.ExternalAuth.Social.Models;
using Microsoft.AspNetCore.Mvc;
using Nop.Services.Configuration;
using Nop.Services.Localization;
using Nop.Services.Messages;
using Nop.Services.Security;
using Nop.Services.Stores;
using Nop.Web.Framework.Controllers;

namespace MelveVo.Plugin.ExternalAuth.Social.Controllers
{
    public partial class SocialExternalAuthController : BasePluginController
    {
        /// <summary>
        /// The action lives in the Admin area and is gated by the admin authorization filter, so
        /// the explicit permission check below is a second, finer gate. Passing the admin filter
        /// alone is not enough: the caller must also hold the external-authentication management
        /// permission.
        /// </summary>
        [Area(Nop.Web.Framework.AreaNames.Admin)]
        [Nop.Web.Framework.AuthorizeAdmin]
        public async Task<IActionResult> Configure()
        {
            // The permission check comes before any other work, so an unauthorized caller gets the
            // access-denied view without the locale update, settings load or registration check
            // running. The permission used is the standard one for managing external
            // authentication methods, not a plugin-specific one.
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageExternalAuthenticationMethods))
                return AccessDeniedView();

            // Awaited on every visit to the page, after authorization and before any settings are
            // read. Because it sits in a GET action, an admin who only opens the page still
            // triggers it. Moving it above the permission check would let unauthorized callers run
            // it too.
            await InstallLocaleResources.UpdateAsync();

            //load settings for a chosen store scope
            var storeScope = await _storeContext.GetActiveStoreScopeConfigurationAsync();
            // storeScope is 0 when the admin edits the shared configuration for all stores and a
            // store id otherwise. With a store id, the setting service returns that store's values
            // where they exist and falls back to the shared values elsewhere. The override flags
            // built below tell the view which of these values actually belong to the store.
            var socialExternalAuthSettings = await _settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeScope);
            // The current store is fetched only for its SslEnabled flag. That flag decides the
            // scheme of the default base URL used when no specific store is being configured.
            var currentStore = await _storeContext.GetCurrentStoreAsync();
            // Default base URL for the callback URIs, taken from the web helper for the current
            // request's store. When storeScope is 0 this value is used as is. For a specific store
            // it is replaced by that store's own configured URL just below.
            string storeUrl = _webHelper.GetStoreLocation(currentStore.SslEnabled);
            // Only a specific store scope switches to the stored URL. This keeps the callback URIs
            // shown for a store equal to the address that store is configured to answer on, which
            // can differ from the host the admin is browsing.
            if (storeScope > 0)
            {
                // The store is looked up by the scope id. Only its Url and SslEnabled fields are
                // read here.
                var store = await _storeService.GetStoreByIdAsync(storeScope);
                // The configured store URL replaces the web-helper value completely, so any
                // formatting of the helper's result is not carried over. The null and empty check
                // that follows guards the Trim call.
                storeUrl = store.Url;
                // A null or empty Url becomes an empty string, so Trim and StartsWith below never
                // run on null. In that case every callback URI is just the provider's callback
                // path without its first character.
                if (string.IsNullOrEmpty(storeUrl))
                    storeUrl = "";

                // Leading and trailing whitespace is stripped before the prefix test. Without
                // this, a Url saved with a leading space would fail StartsWith and skip the
                // replacement, and trailing spaces would end up inside every callback URI.
                storeUrl = storeUrl.Trim();

                // The replacement applies only when the store has SSL enabled and the trimmed URL
                // begins with the first decoded value. A store without SSL keeps its URL exactly
                // as stored. Both values come from the same decoding service, called again here at
                // request time.
                if (store.SslEnabled && storeUrl.StartsWith(enCodeService.Instance.DeCode(Coder.Code3Encode)))
                {
                    // String.Replace swaps every occurrence of the first decoded value in storeUrl
                    // for the second, not only the leading one. The same decoded value is passed
                    // to both StartsWith and Replace, so the test and the rewrite always agree on
                    // what is matched.
                    storeUrl = storeUrl.Replace(enCodeService.Instance.DeCode(Coder.Code3Encode), enCodeService.Instance.DeCode(Coder.Code11Encode));
                }
            }

            // Each provider block follows one pattern: copy the stored values, build a callback
            // URI, then compute one override flag per editable value. GoogleSignIn gets no secret
            // and no callback URI, and only some providers carry extras such as birthday, avatar,
            // pop-up form or NewAPI. A callback URI is storeUrl plus the callback path minus its
            // first character, then lowercased as a whole. For example, storeUrl "S/" and path
            // "/Cb" give "s/cb", with a single slash between them. Each override flag uses &&, so
            // with storeScope 0 it is false and SettingExistsAsync is never called. The awaits
            // inside the initializer run one after another, so the flags cost one sequential
            // lookup per value.
            var model = new ConfigurationModel
            {
                ActiveStoreScopeConfiguration = storeScope,
                Facebook_Enable = socialExternalAuthSettings.Facebook_Enable,
                Facebook_ClientKeyIdentifier = socialExternalAuthSettings.Facebook_ClientKeyIdentifier,
                Facebook_ClientSecret = socialExternalAuthSettings.Facebook_ClientSecret,
                Facebook_CallbackURI = (storeUrl + Core.FacebookDefaults.CallbackPath.Substring(1)).ToLower(),
                Facebook_UsePopUpForm = socialExternalAuthSettings.Facebook_UsePopUpForm,
                Facebook_Birthday = socialExternalAuthSettings.Facebook_Birthday,
                Facebook_Avatar = socialExternalAuthSettings.Facebook_Avatar,
                //"overriding" properties
                Facebook_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Facebook_Enable, storeScope),
                Facebook_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Facebook_ClientKeyIdentifier, storeScope),
                Facebook_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Facebook_ClientSecret, storeScope),
                Facebook_UsePopUpForm_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Facebook_UsePopUpForm, storeScope),
                Facebook_Birthday_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Facebook_Birthday, storeScope),
                Facebook_Avatar_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Facebook_Avatar, storeScope),

                Google_Enable = socialExternalAuthSettings.Google_Enable,
                Google_ClientKeyIdentifier = socialExternalAuthSettings.Google_ClientKeyIdentifier,
                Google_ClientSecret = socialExternalAuthSettings.Google_ClientSecret,
                Google_CallbackURI = (storeUrl + Core.GoogleDefaults.CallbackPath.Substring(1)).ToLower(),
                Google_Birthday = socialExternalAuthSettings.Google_Birthday,
                Google_Avatar = socialExternalAuthSettings.Google_Avatar,
                //"overriding" properties
                Google_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Google_Enable, storeScope),
                Google_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Google_ClientKeyIdentifier, storeScope),
                Google_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Google_ClientSecret, storeScope),
                Google_Birthday_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Google_Birthday, storeScope),
                Google_Avatar_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Google_Avatar, storeScope),

                GoogleSignIn_Enable = socialExternalAuthSettings.GoogleSignIn_Enable,
                GoogleSignIn_ClientKeyIdentifier = socialExternalAuthSettings.GoogleSignIn_ClientKeyIdentifier,
                GoogleSignIn_Avatar = socialExternalAuthSettings.GoogleSignIn_Avatar,
                //"overriding" properties
                GoogleSignIn_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.GoogleSignIn_Enable, storeScope),
                GoogleSignIn_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.GoogleSignIn_ClientKeyIdentifier, storeScope),
                GoogleSignIn_Avatar_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.GoogleSignIn_Avatar, storeScope),

                Twitter_Enable = socialExternalAuthSettings.Twitter_Enable,
                Twitter_ClientKeyIdentifier = socialExternalAuthSettings.Twitter_ClientKeyIdentifier,
                Twitter_ClientSecret = socialExternalAuthSettings.Twitter_ClientSecret,
                Twitter_CallbackURI = (storeUrl + Core.TwitterDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Twitter_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Twitter_Enable, storeScope),
                Twitter_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Twitter_ClientKeyIdentifier, storeScope),
                Twitter_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Twitter_ClientSecret, storeScope),

                LinkedIn_Enable = socialExternalAuthSettings.LinkedIn_Enable,
                LinkedIn_ClientKeyIdentifier = socialExternalAuthSettings.LinkedIn_ClientKeyIdentifier,
                LinkedIn_ClientSecret = socialExternalAuthSettings.LinkedIn_ClientSecret,
                LinkedIn_NewAPI = socialExternalAuthSettings.LinkedIn_NewAPI,
                LinkedIn_CallbackURI = (storeUrl + Core.LinkedInAuthenticationDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                LinkedIn_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.LinkedIn_Enable, storeScope),
                LinkedIn_NewAPI_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.LinkedIn_NewAPI, storeScope),
                LinkedIn_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.LinkedIn_ClientKeyIdentifier, storeScope),
                LinkedIn_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.LinkedIn_ClientSecret, storeScope),

                Microsoft_Enable = socialExternalAuthSettings.Microsoft_Enable,
                Microsoft_ClientKeyIdentifier = socialExternalAuthSettings.Microsoft_ClientKeyIdentifier,
                Microsoft_ClientSecret = socialExternalAuthSettings.Microsoft_ClientSecret,
                Microsoft_CallbackURI = (storeUrl + Core.MicrosoftAccountDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Microsoft_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Microsoft_Enable, storeScope),
                Microsoft_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Microsoft_ClientKeyIdentifier, storeScope),
                Microsoft_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Microsoft_ClientSecret, storeScope),

                Instagram_Enable = socialExternalAuthSettings.Instagram_Enable,
                Instagram_ClientKeyIdentifier = socialExternalAuthSettings.Instagram_ClientKeyIdentifier,
                Instagram_ClientSecret = socialExternalAuthSettings.Instagram_ClientSecret,
                Instagram_CallbackURI = (storeUrl + Core.InstagramAuthenticationDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Instagram_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Instagram_Enable, storeScope),
                Instagram_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Instagram_ClientKeyIdentifier, storeScope),
                Instagram_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Instagram_ClientSecret, storeScope),

                Amazon_Enable = socialExternalAuthSettings.Amazon_Enable,
                Amazon_ClientKeyIdentifier = socialExternalAuthSettings.Amazon_ClientKeyIdentifier,
                Amazon_ClientSecret = socialExternalAuthSettings.Amazon_ClientSecret,
                Amazon_CallbackURI = (storeUrl + Core.AmazonAuthenticationDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Amazon_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Amazon_Enable, storeScope),
                Amazon_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Amazon_ClientKeyIdentifier, storeScope),
                Amazon_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Amazon_ClientSecret, storeScope),

                PayPal_Enable = socialExternalAuthSettings.PayPal_Enable,
                PayPal_ClientKeyIdentifier = socialExternalAuthSettings.PayPal_ClientKeyIdentifier,
                PayPal_ClientSecret = socialExternalAuthSettings.PayPal_ClientSecret,
                PayPal_CallbackURI = (storeUrl + Core.PayPalUserAuthenticationDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                PayPal_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.PayPal_Enable, storeScope),
                PayPal_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.PayPal_ClientKeyIdentifier, storeScope),
                PayPal_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.PayPal_ClientSecret, storeScope),

                FoursQuare_Enable = socialExternalAuthSettings.FoursQuare_Enable,
                FoursQuare_ClientKeyIdentifier = socialExternalAuthSettings.FoursQuare_ClientKeyIdentifier,
                FoursQuare_ClientSecret = socialExternalAuthSettings.FoursQuare_ClientSecret,
                FoursQuare_CallbackURI = (storeUrl + Core.FourSquareDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                FoursQuare_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.FoursQuare_Enable, storeScope),
                FoursQuare_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.FoursQuare_ClientKeyIdentifier, storeScope),
                FoursQuare_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.FoursQuare_ClientSecret, storeScope),

                GitHub_Enable = socialExternalAuthSettings.GitHub_Enable,
                GitHub_ClientKeyIdentifier = socialExternalAuthSettings.GitHub_ClientKeyIdentifier,
                GitHub_ClientSecret = socialExternalAuthSettings.GitHub_ClientSecret,
                GitHub_CallbackURI = (storeUrl + Core.GitHubAuthenticationDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                GitHub_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.GitHub_Enable, storeScope),
                GitHub_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.GitHub_ClientKeyIdentifier, storeScope),
                GitHub_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.GitHub_ClientSecret, storeScope),

                Salesforce_Enable = socialExternalAuthSettings.Salesforce_Enable,
                Salesforce_ClientKeyIdentifier = socialExternalAuthSettings.Salesforce_ClientKeyIdentifier,
                Salesforce_ClientSecret = socialExternalAuthSettings.Salesforce_ClientSecret,
                Salesforce_CallbackURI = (storeUrl + Core.SalesforceDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Salesforce_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Salesforce_Enable, storeScope),
                Salesforce_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Salesforce_ClientKeyIdentifier, storeScope),
                Salesforce_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Salesforce_ClientSecret, storeScope),

                Yahoo_Enable = socialExternalAuthSettings.Yahoo_Enable,
                Yahoo_ClientKeyIdentifier = socialExternalAuthSettings.Yahoo_ClientKeyIdentifier,
                Yahoo_ClientSecret = socialExternalAuthSettings.Yahoo_ClientSecret,
                Yahoo_CallbackURI = (storeUrl + Core.YahooAuthenticationDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Yahoo_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Yahoo_Enable, storeScope),
                Yahoo_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Yahoo_ClientKeyIdentifier, storeScope),
                Yahoo_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Yahoo_ClientSecret, storeScope),

                Yandex_Enable = socialExternalAuthSettings.Yandex_Enable,
                Yandex_ClientKeyIdentifier = socialExternalAuthSettings.Yandex_ClientKeyIdentifier,
                Yandex_ClientSecret = socialExternalAuthSettings.Yandex_ClientSecret,
                Yandex_CallbackURI = (storeUrl + Core.YandexAuthenticationDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Yandex_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Yandex_Enable, storeScope),
                Yandex_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Yandex_ClientKeyIdentifier, storeScope),
                Yandex_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Yandex_ClientSecret, storeScope),

                Vk_Enable = socialExternalAuthSettings.Vk_Enable,
                Vk_ClientKeyIdentifier = socialExternalAuthSettings.Vk_ClientKeyIdentifier,
                Vk_ClientSecret = socialExternalAuthSettings.Vk_ClientSecret,
                Vk_CallbackURI = (storeUrl + Core.VkAuthenticationDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Vk_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Vk_Enable, storeScope),
                Vk_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Vk_ClientKeyIdentifier, storeScope),
                Vk_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Vk_ClientSecret, storeScope),

                Pinterest_Enable = socialExternalAuthSettings.Pinterest_Enable,
                Pinterest_ClientKeyIdentifier = socialExternalAuthSettings.Pinterest_ClientKeyIdentifier,
                Pinterest_ClientSecret = socialExternalAuthSettings.Pinterest_ClientSecret,
                Pinterest_CallbackURI = (storeUrl + Core.PinterestDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                Pinterest_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Pinterest_Enable, storeScope),
                Pinterest_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Pinterest_ClientKeyIdentifier, storeScope),
                Pinterest_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.Pinterest_ClientSecret, storeScope),

                MailRu_Enable = socialExternalAuthSettings.MailRu_Enable,
                MailRu_ClientKeyIdentifier = socialExternalAuthSettings.MailRu_ClientKeyIdentifier,
                MailRu_ClientSecret = socialExternalAuthSettings.MailRu_ClientSecret,
                MailRu_CallbackURI = (storeUrl + Core.MailRuDefaults.CallbackPath.Substring(1)).ToLower(),
                //"overriding" properties
                MailRu_Enable_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.MailRu_Enable, storeScope),
                MailRu_ClientKeyIdentifier_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.MailRu_ClientKeyIdentifier, storeScope),
                MailRu_ClientSecret_OverrideForStore = storeScope > 0 && await _settingService.SettingExistsAsync(socialExternalAuthSettings, x => x.MailRu_ClientSecret, storeScope),

                AssociateExternalAccountWithUserByEmail = socialExternalAuthSettings.AssociateExternalAccountWithUserByEmail,
                IsActive = IsPluginActive(_externalAuthenticationSettings.ActiveAuthenticationMethodSystemNames),
                RedirectUrlAfterLogin = socialExternalAuthSettings.RedirectUrlAfterLogin,
                SerialNumber = socialExternalAuthSettings.SerialNumber,
                showDebugInfo = socialExternalAuthSettings.showDebugInfo,
                IsRegisted = _googLiceService.IsRegisted,
                StoreUrl = _googLiceService.StoreUrl
            };


            // Awaited only after the model is complete and just before the view is returned.
            // IsRegisted and StoreUrl were already read from _googLiceService while the
            // initializer ran. An exception thrown here aborts the action, so no view is rendered.
            await CheckRegistrationAsync();

            // The view is not found by name lookup. Its path comes from GetViewPath given
            // "Configure.cshtml", and the model built above is passed to it unchanged.
            return View(GetViewPath("Configure.cshtml"), model);
        }
    }
}

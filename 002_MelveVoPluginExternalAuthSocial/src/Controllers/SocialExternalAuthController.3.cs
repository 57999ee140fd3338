/*
 * Handles the admin form post that saves the social login plugin's settings. After a permission
 * check it resolves the store scope, copies each provider's enable flag, trimmed client key and
 * secret, and extra options from the posted model onto the loaded settings object, then saves each
 * value per store with cache clearing put off until the end. General options are saved at the
 * all-stores level, the plugin's system name is added to or removed from the active authentication
 * method list, and the setting cache is cleared once. Finally it drops each provider's cached
 * authentication options, calls the social service's refresh, shows a localized notification and
 * returns the output of the parameterless Configure action.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Options;
using Nop.Core;
using Nop.Core.Domain.Customers;
using MelveVo.Plugin.ExternalAuth.Social.Core.Facebook;
using MelveVo.Plugin.ExternalAuth.Social.Core.Google;
using MelveVo.Plugin.ExternalAuth.Social.Core.Twitter;
using MelveVo.Plugin.ExternalAuth.Social.Core.LinkedIn;
using MelveVo.Plugin.ExternalAuth.Social.Core.MailRu;
using MelveVo.Plugin.ExternalAuth.Social.Core.MicrosoftAccount;
using MelveVo.Plugin.ExternalAuth.Social.Core.Amazon;
using MelveVo.Plugin.ExternalAuth.Social.Core.Foursquare;
using MelveVo.Plugin.ExternalAuth.Social.Core.GitHub;
using MelveVo.Plugin.ExternalAuth.Social.Core.Paypal;
using MelveVo.Plugin.ExternalAuth.Social.Core.Salesforce;
using MelveVo.Plugin.ExternalAuth.Social.Core.Vkontakte;
using MelveVo.Plugin.ExternalAuth.Social.Core.Yahoo;
using MelveVo.Plugin.ExternalAuth.Social.Core.Yandex;
using MelveVo.Plugin.ExternalAuth.Social.Services;
using MelveVo.Plugin.ExternalAuth.Social.Core.Instagram;
using MelveVo.Plugin.ExternalAuth.Social.Core.Discord;
using MelveVo.Plugin.ExternalAuth.Social.Core.Patreon;
using MelveVo.Plugin.ExternalAuth.Social.Core.Pinterest;
using MelveVo.Plugin.ExternalAuth.Social.Models;
using Nop.Core.Infrastructure;
using Nop.Services.Configuration;
using Nop.Services.Logging;
using Nop.Services.Messages;
using Nop.Services.Security;
using Nop.Web.Framework.Controllers;
using Nop.Web.Framework.Mvc.Filters;

namespace MelveVo.Plugin.ExternalAuth.Social.Controllers
{
    [AutoValidateAntiforgeryToken]
    public partial class SocialExternalAuthController : BasePluginController
    {
        /// <summary>
        /// Admin-only POST action. The class-level AutoValidateAntiforgeryToken attribute means a
        /// post without a valid antiforgery token is rejected before this body runs, and
        /// AuthorizeAdmin limits it to the admin area on top of the permission check below.
        /// </summary>
        [HttpPost]
        [Area(Nop.Web.Framework.AreaNames.Admin)]
        [Nop.Web.Framework.AuthorizeAdmin]
        public async Task<IActionResult> Configure(ConfigurationModel model)
        {
            // The permission check comes before any setting is loaded or written, so a user
            // without the external authentication permission gets the access-denied view and
            // nothing is changed.
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageExternalAuthenticationMethods))
                return AccessDeniedView();
            // In nopCommerce a scope of 0 means "all stores" and a positive value is the id of the
            // store the admin picked. This number is passed to every per-store save below, so it
            // decides where each value lands.
            var storeScope = await _storeContext.GetActiveStoreScopeConfigurationAsync();
            // Loads the settings as seen from the chosen scope: for a positive scope, values
            // overridden for that store are layered over the all-store values. All assignments
            // below change this one object, which the save calls then read back.
            var socialExternalAuthSettings = await _settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeScope);
            // Starts from the location of the store serving this request, using its SslEnabled
            // flag to choose the scheme.
            var storeUrl = _webHelper.GetStoreLocation((await _storeContext.GetCurrentStoreAsync()).SslEnabled);
            // When a specific store is selected, that store's configured Url takes the place of
            // the request-based location.
            if (storeScope > 0)
            {
                var storeURLAndI = await _storeService.GetStoreByIdAsync(storeScope);
                // A store with no Url gives an empty string rather than null, so the Trim and
                // StartsWith calls that follow cannot fail on null.
                storeUrl = storeURLAndI.Url ?? "";
                storeUrl = storeUrl.Trim();
                if (storeURLAndI.SslEnabled && storeUrl.StartsWith("http"))
                {
                    storeUrl = storeUrl.Replace("http", "https");
                }
            }
            // Each value must be set on the settings object before its save call, because the save
            // helper reads the value through the property selector. Saving first would store the
            // previous value.
            socialExternalAuthSettings.Facebook_Enable = model.Facebook_Enable;
            // Empty or null input is stored as an empty string, and anything else is trimmed. For
            // example, " abc123 " is stored as "abc123", null becomes "", and "   " also ends up
            // "" after trimming. The same pattern is used for every key, secret and text field
            // below.
            socialExternalAuthSettings.Facebook_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Facebook_ClientKeyIdentifier) ? model.Facebook_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Facebook_ClientSecret = !string.IsNullOrEmpty(model.Facebook_ClientSecret) ? model.Facebook_ClientSecret.Trim() : "";
            socialExternalAuthSettings.Facebook_UsePopUpForm = model.Facebook_UsePopUpForm;
            socialExternalAuthSettings.Facebook_Birthday = model.Facebook_Birthday;
            socialExternalAuthSettings.Facebook_Avatar = model.Facebook_Avatar;

            // With storeScope 0 the value is always saved for all stores. With a positive scope it
            // is saved for that store only when the matching override checkbox is ticked;
            // otherwise any store-specific value is deleted, so the store falls back to the
            // all-store value. The final false skips clearing the cache on each call, and that
            // clearing is done once later.
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Facebook_Enable, model.Facebook_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Facebook_ClientKeyIdentifier, model.Facebook_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Facebook_ClientSecret, model.Facebook_ClientSecret_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Facebook_UsePopUpForm, model.Facebook_UsePopUpForm_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Facebook_Birthday, model.Facebook_Birthday_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Facebook_Avatar, model.Facebook_Avatar_OverrideForStore, storeScope, false);

            // Google follows the same pattern as Facebook but has no pop-up option. Only Facebook
            // and Google carry birthday and avatar options among the providers with a key and
            // secret.
            socialExternalAuthSettings.Google_Enable = model.Google_Enable;
            socialExternalAuthSettings.Google_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Google_ClientKeyIdentifier) ? model.Google_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Google_ClientSecret = !string.IsNullOrEmpty(model.Google_ClientSecret) ? model.Google_ClientSecret.Trim() : "";
            socialExternalAuthSettings.Google_Birthday = model.Google_Birthday;
            socialExternalAuthSettings.Google_Avatar = model.Google_Avatar;
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Google_Enable, model.Google_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Google_ClientKeyIdentifier, model.Google_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Google_ClientSecret, model.Google_ClientSecret_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Google_Birthday, model.Google_Birthday_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Google_Avatar, model.Google_Avatar_OverrideForStore, storeScope, false);
            // The GoogleSignIn block stores only an enable flag, a client key identifier and an
            // avatar option. It has no client secret field, unlike every other provider here.
            socialExternalAuthSettings.GoogleSignIn_Enable = model.GoogleSignIn_Enable;
            socialExternalAuthSettings.GoogleSignIn_ClientKeyIdentifier = !string.IsNullOrEmpty(model.GoogleSignIn_ClientKeyIdentifier) ? model.GoogleSignIn_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.GoogleSignIn_Avatar = model.GoogleSignIn_Avatar;
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.GoogleSignIn_Enable, model.GoogleSignIn_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.GoogleSignIn_ClientKeyIdentifier, model.GoogleSignIn_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.GoogleSignIn_Avatar, model.GoogleSignIn_Avatar_OverrideForStore, storeScope, false);
            //Twitter
            socialExternalAuthSettings.Twitter_Enable = model.Twitter_Enable;
            socialExternalAuthSettings.Twitter_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Twitter_ClientKeyIdentifier) ? model.Twitter_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Twitter_ClientSecret = !string.IsNullOrEmpty(model.Twitter_ClientSecret) ? model.Twitter_ClientSecret.Trim() : "";
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Twitter_Enable, model.Twitter_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Twitter_ClientKeyIdentifier, model.Twitter_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Twitter_ClientSecret, model.Twitter_ClientSecret_OverrideForStore, storeScope, false);

            //LinkedIn
            socialExternalAuthSettings.LinkedIn_Enable = model.LinkedIn_Enable;
            socialExternalAuthSettings.LinkedIn_ClientKeyIdentifier = !string.IsNullOrEmpty(model.LinkedIn_ClientKeyIdentifier) ? model.LinkedIn_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.LinkedIn_ClientSecret = !string.IsNullOrEmpty(model.LinkedIn_ClientSecret) ? model.LinkedIn_ClientSecret.Trim() : "";
            // LinkedIn has an extra flag copied as is and saved with its own store override. Its
            // save comes before the key saves, but each setting is saved on its own, so the order
            // does not matter.
            socialExternalAuthSettings.LinkedIn_NewAPI = model.LinkedIn_NewAPI;

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.LinkedIn_Enable, model.LinkedIn_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.LinkedIn_NewAPI, model.LinkedIn_NewAPI_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.LinkedIn_ClientKeyIdentifier, model.LinkedIn_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.LinkedIn_ClientSecret, model.LinkedIn_ClientSecret_OverrideForStore, storeScope, false);

            //Microsoft
            socialExternalAuthSettings.Microsoft_Enable = model.Microsoft_Enable;
            // The Microsoft block follows the three-field pattern. Its cached options are cleared
            // later under MicrosoftAccountDefaults.AuthenticationScheme.
            socialExternalAuthSettings.Microsoft_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Microsoft_ClientKeyIdentifier) ? model.Microsoft_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Microsoft_ClientSecret = !string.IsNullOrEmpty(model.Microsoft_ClientSecret) ? model.Microsoft_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Microsoft_Enable, model.Microsoft_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Microsoft_ClientKeyIdentifier, model.Microsoft_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Microsoft_ClientSecret, model.Microsoft_ClientSecret_OverrideForStore, storeScope, false);

            //Instagram.
            socialExternalAuthSettings.Instagram_Enable = model.Instagram_Enable;
            socialExternalAuthSettings.Instagram_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Instagram_ClientKeyIdentifier) ? model.Instagram_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Instagram_ClientSecret = !string.IsNullOrEmpty(model.Instagram_ClientSecret) ? model.Instagram_ClientSecret.Trim() : "";

            // Every override flag comes from its own model property, so an admin can override
            // Instagram's enable flag for a store while leaving its key and secret shared.
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Instagram_Enable, model.Instagram_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Instagram_ClientKeyIdentifier, model.Instagram_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Instagram_ClientSecret, model.Instagram_ClientSecret_OverrideForStore, storeScope, false);

            //Amazon.
            socialExternalAuthSettings.Amazon_Enable = model.Amazon_Enable;
            socialExternalAuthSettings.Amazon_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Amazon_ClientKeyIdentifier) ? model.Amazon_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Amazon_ClientSecret = !string.IsNullOrEmpty(model.Amazon_ClientSecret) ? model.Amazon_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Amazon_Enable, model.Amazon_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Amazon_ClientKeyIdentifier, model.Amazon_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Amazon_ClientSecret, model.Amazon_ClientSecret_OverrideForStore, storeScope, false);

            //Paypal
            socialExternalAuthSettings.PayPal_Enable = model.PayPal_Enable;
            // The settings and model use the spelling PayPal, while the options type cleared later
            // is named PaypalAuthenticationOptions. Both spellings must be kept as they stand for
            // the code to compile.
            socialExternalAuthSettings.PayPal_ClientKeyIdentifier = !string.IsNullOrEmpty(model.PayPal_ClientKeyIdentifier) ? model.PayPal_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.PayPal_ClientSecret = !string.IsNullOrEmpty(model.PayPal_ClientSecret) ? model.PayPal_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.PayPal_Enable, model.PayPal_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.PayPal_ClientKeyIdentifier, model.PayPal_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.PayPal_ClientSecret, model.PayPal_ClientSecret_OverrideForStore, storeScope, false);

            //Foursquare
            socialExternalAuthSettings.FoursQuare_Enable = model.FoursQuare_Enable;
            // Settings use the FoursQuare_ prefix, while the options cache below uses
            // FoursquareAuthenticationOptions. Both names are used as written.
            socialExternalAuthSettings.FoursQuare_ClientKeyIdentifier = !string.IsNullOrEmpty(model.FoursQuare_ClientKeyIdentifier) ? model.FoursQuare_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.FoursQuare_ClientSecret = !string.IsNullOrEmpty(model.FoursQuare_ClientSecret) ? model.FoursQuare_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.FoursQuare_Enable, model.FoursQuare_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.FoursQuare_ClientKeyIdentifier, model.FoursQuare_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.FoursQuare_ClientSecret, model.FoursQuare_ClientSecret_OverrideForStore, storeScope, false);

            //Github
            socialExternalAuthSettings.GitHub_Enable = model.GitHub_Enable;
            socialExternalAuthSettings.GitHub_ClientKeyIdentifier = !string.IsNullOrEmpty(model.GitHub_ClientKeyIdentifier) ? model.GitHub_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.GitHub_ClientSecret = !string.IsNullOrEmpty(model.GitHub_ClientSecret) ? model.GitHub_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.GitHub_Enable, model.GitHub_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.GitHub_ClientKeyIdentifier, model.GitHub_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.GitHub_ClientSecret, model.GitHub_ClientSecret_OverrideForStore, storeScope, false);

            //Yahoo
            socialExternalAuthSettings.Yahoo_Enable = model.Yahoo_Enable;
            socialExternalAuthSettings.Yahoo_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Yahoo_ClientKeyIdentifier) ? model.Yahoo_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Yahoo_ClientSecret = !string.IsNullOrEmpty(model.Yahoo_ClientSecret) ? model.Yahoo_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Yahoo_Enable, model.Yahoo_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Yahoo_ClientKeyIdentifier, model.Yahoo_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Yahoo_ClientSecret, model.Yahoo_ClientSecret_OverrideForStore, storeScope, false);

            //Yandex
            socialExternalAuthSettings.Yandex_Enable = model.Yandex_Enable;
            socialExternalAuthSettings.Yandex_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Yandex_ClientKeyIdentifier) ? model.Yandex_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Yandex_ClientSecret = !string.IsNullOrEmpty(model.Yandex_ClientSecret) ? model.Yandex_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Yandex_Enable, model.Yandex_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Yandex_ClientKeyIdentifier, model.Yandex_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Yandex_ClientSecret, model.Yandex_ClientSecret_OverrideForStore, storeScope, false);

            //VK
            socialExternalAuthSettings.Vk_Enable = model.Vk_Enable;
            // The Vk_ settings pair with the VkontakteAuthenticationOptions cache cleared below.
            socialExternalAuthSettings.Vk_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Vk_ClientKeyIdentifier) ? model.Vk_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Vk_ClientSecret = !string.IsNullOrEmpty(model.Vk_ClientSecret) ? model.Vk_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Vk_Enable, model.Vk_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Vk_ClientKeyIdentifier, model.Vk_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Vk_ClientSecret, model.Vk_ClientSecret_OverrideForStore, storeScope, false);

            //Salesforce
            socialExternalAuthSettings.Salesforce_Enable = model.Salesforce_Enable;
            socialExternalAuthSettings.Salesforce_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Salesforce_ClientKeyIdentifier) ? model.Salesforce_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Salesforce_ClientSecret = !string.IsNullOrEmpty(model.Salesforce_ClientSecret) ? model.Salesforce_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Salesforce_Enable, model.Salesforce_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Salesforce_ClientKeyIdentifier, model.Salesforce_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Salesforce_ClientSecret, model.Salesforce_ClientSecret_OverrideForStore, storeScope, false);

            //Pinterest
            socialExternalAuthSettings.Pinterest_Enable = model.Pinterest_Enable;
            socialExternalAuthSettings.Pinterest_ClientKeyIdentifier = !string.IsNullOrEmpty(model.Pinterest_ClientKeyIdentifier) ? model.Pinterest_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.Pinterest_ClientSecret = !string.IsNullOrEmpty(model.Pinterest_ClientSecret) ? model.Pinterest_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Pinterest_Enable, model.Pinterest_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Pinterest_ClientKeyIdentifier, model.Pinterest_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.Pinterest_ClientSecret, model.Pinterest_ClientSecret_OverrideForStore, storeScope, false);

            //MailRu
            socialExternalAuthSettings.MailRu_Enable = model.MailRu_Enable;
            // MailRu is the last provider block and follows the same three-field pattern.
            socialExternalAuthSettings.MailRu_ClientKeyIdentifier = !string.IsNullOrEmpty(model.MailRu_ClientKeyIdentifier) ? model.MailRu_ClientKeyIdentifier.Trim() : "";
            socialExternalAuthSettings.MailRu_ClientSecret = !string.IsNullOrEmpty(model.MailRu_ClientSecret) ? model.MailRu_ClientSecret.Trim() : "";

            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.MailRu_Enable, model.MailRu_Enable_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.MailRu_ClientKeyIdentifier, model.MailRu_ClientKeyIdentifier_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(socialExternalAuthSettings, x => x.MailRu_ClientSecret, model.MailRu_ClientSecret_OverrideForStore, storeScope, false);

            //General
            socialExternalAuthSettings.RedirectUrlAfterLogin = !string.IsNullOrEmpty(model.RedirectUrlAfterLogin) ? model.RedirectUrlAfterLogin.Trim() : "";
            socialExternalAuthSettings.SerialNumber = !string.IsNullOrEmpty(model.SerialNumber) ? model.SerialNumber.Trim() : "";
            socialExternalAuthSettings.showDebugInfo = model.showDebugInfo;
            // This is set to true on every save, whatever the form sent, so the stored value is
            // always true once this action has run.
            socialExternalAuthSettings.AssociateExternalAccountWithUserByEmail = true;
            // A store id of 0 and clearCache false match the per-store saves: these values are
            // written for all stores, and the cache is left for the single ClearCacheAsync call
            // further down.
            await _settingService.SaveSettingAsync(socialExternalAuthSettings, x => x.RedirectUrlAfterLogin, 0, false);
            await _settingService.SaveSettingAsync(socialExternalAuthSettings, x => x.showDebugInfo, 0, false);
            await _settingService.SaveSettingAsync(socialExternalAuthSettings, x => x.SerialNumber, 0, false);
            await _settingService.SaveSettingAsync(socialExternalAuthSettings, x => x.AssociateExternalAccountWithUserByEmail, 0, false);

            //save settings
            var authMethodName = Core.SocialExternalAuthDefaults.SocialExternalAuthSystemName;
            // This is the list held by the injected authentication settings object. Add and Remove
            // below change it in place, and the change reaches storage only through the
            // SaveSettingAsync call that follows.
            var activeAuthenticationMethodSystemNames = _authenticationSettings.ActiveAuthenticationMethodSystemNames;
            // The boolean result drives the branches below. With IsActive set, the system name is
            // added only when the result is false, which avoids a second entry. With IsActive
            // cleared, it is removed only when the result is true.
            var excludeExternalAuthMethod = IsExternalAuthMethodActive(activeAuthenticationMethodSystemNames);
            if (model.IsActive)
            {
                if (!excludeExternalAuthMethod)
                {
                    _authenticationSettings.ActiveAuthenticationMethodSystemNames.Add(authMethodName);
                }
            }
            else
            {
                if (excludeExternalAuthMethod)
                {
                    _authenticationSettings.ActiveAuthenticationMethodSystemNames.Remove(authMethodName);
                }
            }
            // Saves the whole authentication settings object, including the changed list, with no
            // store id, so the active-method list is stored at the default all-stores level.
            await _settingService.SaveSettingAsync(_authenticationSettings);
            // A single cache clear after all saves, since every earlier save passed false for
            // clearing. Without it, reads of these settings could keep returning the values from
            // before this post.
            await _settingService.ClearCacheAsync();

            //cache
            //clear cached providers' options
            var facebookAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<FacebookOptions>>();
            var googleAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<GoogleOptions>>();
            var twitterAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<TwitterOptions>>();
            var linkedInAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<LinkedInOptions>>();
            var microsoftAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<MicrosoftAccountOptions>>();
            var instagramAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<InstagramOptions>>();
            var amazonAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<AmazonAuthenticationOptions>>();
            var foursquareAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<FoursquareAuthenticationOptions>>();
            var githubAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<GitHubAuthenticationOptions>>();
            var paypalAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<PaypalAuthenticationOptions>>();
            var salesforceAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<SalesforceAuthenticationOptions>>();
            var vkontakteAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<VkontakteAuthenticationOptions>>();
            var yandexAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<YandexAuthenticationOptions>>();
            var yahooAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<YahooAuthenticationOptions>>();
            var pinterestAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<PinterestAuthenticationOptions>>();
            var mailRuAuthenticationOptionsCache = Nop.Core.Infrastructure.EngineContext.Current.Resolve<IOptionsMonitorCache<MailRuAuthenticationOptions>>();

            // TryRemove drops the cached options for the scheme named by each provider's defaults
            // class. The options monitor then builds them again the next time that scheme is used,
            // and so picks up the keys and secrets just saved. Facebook's defaults class is named
            // through its Core.Facebook namespace, while the others are named directly.
            facebookAuthenticationOptionsCache.TryRemove(Core.Facebook.FacebookAuthenticationDefaults.AuthenticationScheme);
            // Removing a name that has no cached entry returns false and does nothing, so
            // providers that have never been used are unaffected.
            googleAuthenticationOptionsCache.TryRemove(GoogleAuthenticationDefaults.AuthenticationScheme);
            twitterAuthenticationOptionsCache.TryRemove(TwitterAuthenticationDefaults.AuthenticationScheme);
            linkedInAuthenticationOptionsCache.TryRemove(LinkedInAuthenticationDefaults.AuthenticationScheme);
            microsoftAuthenticationOptionsCache.TryRemove(MicrosoftAccountDefaults.AuthenticationScheme);
            instagramAuthenticationOptionsCache.TryRemove(InstagramAuthenticationDefaults.AuthenticationScheme);
            amazonAuthenticationOptionsCache.TryRemove(AmazonAuthenticationDefaults.AuthenticationScheme);
            foursquareAuthenticationOptionsCache.TryRemove(FoursquareAuthenticationDefaults.AuthenticationScheme);
            githubAuthenticationOptionsCache.TryRemove(GitHubAuthenticationDefaults.AuthenticationScheme);
            paypalAuthenticationOptionsCache.TryRemove(PaypalAuthenticationDefaults.AuthenticationScheme);
            salesforceAuthenticationOptionsCache.TryRemove(SalesforceAuthenticationDefaults.AuthenticationScheme);
            vkontakteAuthenticationOptionsCache.TryRemove(VkontakteAuthenticationDefaults.AuthenticationScheme);
            yandexAuthenticationOptionsCache.TryRemove(YandexAuthenticationDefaults.AuthenticationScheme);
            yahooAuthenticationOptionsCache.TryRemove(YahooAuthenticationDefaults.AuthenticationScheme);
            pinterestAuthenticationOptionsCache.TryRemove(PinterestAuthenticationDefaults.AuthenticationScheme);
            mailRuAuthenticationOptionsCache.TryRemove(MailRuAuthenticationDefaults.AuthenticationScheme);

            // Awaited only after the settings are saved, the setting cache is cleared and the
            // provider option caches are dropped, so it runs against the values just posted.
            await _socialService.RefreshRegisterAsync();
            // The text for the notification is looked up through the localization service by the
            // key in SocialPluginDefaults.SocialExternalAuthConfigurationJsonPath, and the
            // resulting string is passed to ShowNotification.
            var socialConfigurationResourcesPath = await _localizationService.GetResourceAsync(SocialPluginDefaults.SocialExternalAuthConfigurationJsonPath);
            ShowNotification(socialConfigurationResourcesPath, true);
            // Instead of redirecting, the action awaits the parameterless Configure overload and
            // returns its result as the response to this post.
            return await Configure();
        }
    }
}

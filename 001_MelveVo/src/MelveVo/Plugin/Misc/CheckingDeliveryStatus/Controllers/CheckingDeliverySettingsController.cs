/*
 * Backs the admin settings page of a delivery-status checking plugin on the nopCommerce platform.
 * The GET action loads the plugin's settings for the active store scope into a view model, and the
 * POST action writes the edited model back and then re-renders the page through the GET action.
 * Both actions require the shipping-settings permission, as do the two log actions, which empty
 * the plugin's log file or send it as a plain-text download. Per-store override flags are read
 * only when a single store is chosen. Each setting is saved without clearing the settings cache,
 * and the cache is cleared once at the end. License details come from a separately constructed
 * object; they are shown on the page and may add error notifications.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Newtonsoft.Json;
using Nop.Core;
using Nop.Core.Infrastructure;
using Nop.Services.Configuration;
using Nop.Services.Extensions;
using Nop.Services.Localization;
using Nop.Services.Messages;
using Nop.Services.Security;
using Nop.Web.Framework;
using Nop.Web.Framework.Controllers;
using Nop.Web.Framework.Mvc.Filters;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Controllers
{
    /// <summary>
    /// The admin area plus AuthorizeAdmin limits every action here to admin users. Each action then
    /// also checks the shipping-settings permission and returns the access-denied view when it is
    /// missing.
    /// </summary>
    [Area(AreaNames.Admin)]
    [AuthorizeAdmin]
    public class CheckingDeliverySettingsController : BasePluginController
    {
        #region Fields

        /// <summary>
        /// Built in the constructor rather than injected, so each controller instance gets its own
        /// logger. It is used only by the two log actions at the end of the class.
        /// </summary>
        private readonly ZENDATRALogger MelveVoLog;
        /// <summary>
        /// Also constructed directly. It supplies the license status, trial end, store URL and the
        /// expired and registered flags that the configure page shows and checks, and it is
        /// refreshed after a save.
        /// </summary>
        private readonly TestDataPlugin testdata;
        /// <summary>
        /// Loads and saves the plugin's settings object, checks whether per-store values exist, and
        /// clears the settings cache.
        /// </summary>
        private readonly ISettingService _settingService;
        private readonly IPermissionService _permissionService;
        private readonly ILocalizationService _localizationService;
        private readonly INotificationService _notificationService;
        private readonly IStoreContext _storeContext;
        /// <summary>
        /// Used only to take the file-name part of the log path when the log is downloaded.
        /// </summary>
        private readonly INopFileProvider _fileProvider;

        #endregion

        #region Ctor
        /// <summary>
        /// Only the platform services arrive through dependency injection. The logger and the
        /// license object are created here with new, so replacing them, for example in tests, means
        /// changing this constructor.
        /// </summary>
        public CheckingDeliverySettingsController(ISettingService settingService,
            IPermissionService permissionService,
            ILocalizationService localizationService,
            INotificationService notificationService,
             IStoreContext storeContext,
              INopFileProvider fileProvider)
        {
            _settingService = settingService;
            _permissionService = permissionService;
            _localizationService = localizationService;
            _notificationService = notificationService;
            _storeContext = storeContext;
            _fileProvider = fileProvider;

            testdata = new TestDataPlugin();
            MelveVoLog = new ZENDATRALogger(false);
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Durable defaults to true, so the message is kept for the next request as well and still
        /// shows when the page is reached by a redirect.
        /// </summary>
        private void ErrorNotification(string message, bool durable = true)
        {
            _notificationService.ErrorNotification(message, durable);
        }

        private void SuccessNotification(string message, bool durable = true)
        {
            _notificationService.SuccessNotification(message, durable);
        }

        #endregion

        #region Utilities
        /// <summary>
        /// Builds an app-relative view path from the plugin scheme constant. For example,
        /// "Configure" becomes "~/Plugins/" + scheme + "/Views/Configure.cshtml", so the view files
        /// must sit in that folder of the deployed plugin.
        /// </summary>
        protected string GetViewName(string viewname)
        {
            return "~/Plugins/" + ZENDATRADefaults.ZENDATRAScheme + "/Views/" + viewname + ".cshtml";

        }
        /// <summary>
        /// Adds at most one error notification. Expiry is tested first, and the not-registered
        /// message appears only when the license is not expired. It never stops the page from
        /// rendering, and callers carry on after it returns.
        /// </summary>
        private async Task InternalValidation()
        {
            if (this.testdata.IsExpired)
            {
                ErrorNotification(await _localizationService.GetResourceAsync("ZENDATRA.ProductFeed.License.Expired"));
            }
            else if (!this.testdata.IsRegisted)
            {
                ErrorNotification(await _localizationService.GetResourceAsync("ZENDATRA.ProductFeed.License.Invalid"));
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Renders the settings page. It loads the settings for the active store scope and copies
        /// each value into the model. When a single store is chosen it also fills the per-store
        /// override flags. It then adds the license details and returns the plugin view. The POST
        /// action ends by calling this method, so what it reads from storage is what the user sees
        /// after saving.
        /// </summary>
        public async Task<IActionResult> Configure()
        {
            // All four actions use this same shipping-settings permission. Without it, the admin
            // access-denied view is returned before any setting is read.
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            // Awaited before anything is loaded, so the locale resources it updates are in place
            // before this request looks up strings such as the license messages.
            await InstallLocaleResources.UpdateAsync();

            // Returns 0 when the admin works on all stores, otherwise the id of the chosen store.
            // This value decides both how settings are loaded and whether the override flags below
            // are filled.
            var storeScope = await _storeContext.GetActiveStoreScopeConfigurationAsync();
            // With a store id, values stored for that store are loaded, and any value not stored
            // for it falls back to the all-stores value. With 0, only the all-stores values are
            // used.
            var checkingDeliveryStatusSetting = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(storeScope);

            // The DPD endpoint enum is passed to the model as its integer value, and
            // ToSelectListAsync turns the enum's values into the drop-down options for the view.
            // The POST action casts the posted integer back to the enum.
            var model = new CheckingDeliveryStatusSettingsModel
            {
                ActiveStoreScopeConfiguration = storeScope,
                Enabled = checkingDeliveryStatusSetting.Enabled,
                USPS_Enabled = checkingDeliveryStatusSetting.USPS_Enabled,
                USPS_ConsumerKey = checkingDeliveryStatusSetting.USPS_ConsumerKey,
                USPS_ConsumerSecret = checkingDeliveryStatusSetting.USPS_ConsumerSecret,
                UPS_Enabled = checkingDeliveryStatusSetting.UPS_Enabled,
                UPS_AccountNumber = checkingDeliveryStatusSetting.UPS_AccountNumber,
                UPS_ClientId = checkingDeliveryStatusSetting.UPS_ClientId,
                UPS_ClientSecret = checkingDeliveryStatusSetting.UPS_ClientSecret,
                FedEx_Enabled = checkingDeliveryStatusSetting.FedEx_Enabled,
                FedEx_ClientId = checkingDeliveryStatusSetting.FedEx_ClientId,
                FedEx_ClientSecret = checkingDeliveryStatusSetting.FedEx_ClientSecret,
                CanadaPost_Enabled = checkingDeliveryStatusSetting.CanadaPost_Enabled,
                CanadaPost_Api = checkingDeliveryStatusSetting.CanadaPost_Api,
                Canpar_Enabled = checkingDeliveryStatusSetting.Canpar_Enabled,
                Purolator_Enabled = checkingDeliveryStatusSetting.Purolator_Enabled,
                Purolator_Key = checkingDeliveryStatusSetting.Purolator_Key,
                Purolator_Password = checkingDeliveryStatusSetting.Purolator_Password,
                AustraliaPost_Enabled = checkingDeliveryStatusSetting.AustraliaPost_Enabled,
                AustraliaPost_Accountnumber = checkingDeliveryStatusSetting.AustraliaPost_Accountnumber,
                RoyalMail_Enabled = checkingDeliveryStatusSetting.RoyalMail_Enabled,
                RoyalMail_ApplicationId = checkingDeliveryStatusSetting.RoyalMail_ApplicationId,
                DHL_Enabled = checkingDeliveryStatusSetting.DHL_Enabled,
                DHL_APIKey = checkingDeliveryStatusSetting.DHL_APIKey,
                DHL_APISecret = checkingDeliveryStatusSetting.DHL_APISecret,
                DHLUnified_Enabled = checkingDeliveryStatusSetting.DHLUnified_Enabled,
                DHLUnified_APIKey = checkingDeliveryStatusSetting.DHLUnified_APIKey,
                DHLUnified_Service = checkingDeliveryStatusSetting.DHLUnified_Service,
                DPD_Enabled = checkingDeliveryStatusSetting.DPD_Enabled,
                DPD_Endpoint = (int)checkingDeliveryStatusSetting.DPD_Endpoint,
                DPDEndpointValues = await checkingDeliveryStatusSetting.DPD_Endpoint.ToSelectListAsync()
            };
            // The remaining values are assigned after the initializer. The result is the same as
            // setting them inside it.
            model.DPD_UserName = checkingDeliveryStatusSetting.DPD_UserName;
            model.DPD_Password = checkingDeliveryStatusSetting.DPD_Password;
            model.DPD_BasicToken = checkingDeliveryStatusSetting.DPD_BasicToken;
            model.Startrack_Enabled = checkingDeliveryStatusSetting.Startrack_Enabled;
            model.Startrack_AccountNumber = checkingDeliveryStatusSetting.Startrack_AccountNumber;
            model.Startrack_UserAccessKey = checkingDeliveryStatusSetting.Startrack_UserAccessKey;
            model.Startrack_UserName = checkingDeliveryStatusSetting.Startrack_UserName;
            model.Startrack_Password = checkingDeliveryStatusSetting.Startrack_Password;
            model.Fastway_Enabled = checkingDeliveryStatusSetting.Fastway_Enabled;
            model.Fastway_API_KEY = checkingDeliveryStatusSetting.Fastway_API_KEY;
            model.Leopards_Enabled = checkingDeliveryStatusSetting.Leopards_Enabled;
            model.Leopards_Api_Key = checkingDeliveryStatusSetting.Leopards_Api_Key;
            model.Leopards_Api_Password = checkingDeliveryStatusSetting.Leopards_Api_Password;
            model.ChangeOrderStatusComplete = checkingDeliveryStatusSetting.ChangeOrderStatusComplete;
            model.CheckShippingMethodFromOrder = checkingDeliveryStatusSetting.CheckShippingMethodFromOrder;
            model.NotifyCustomerAboutDeliveredParcel = checkingDeliveryStatusSetting.NotifyCustomerAboutDeliveredParcel;
            // showDebugInfo and SerialNumber are copied like the others, but they get no override
            // flag below. This matches the POST action, which saves these two only as all-stores
            // values.
            model.showDebugInfo = checkingDeliveryStatusSetting.showDebugInfo;
            model.SerialNumber = checkingDeliveryStatusSetting.SerialNumber;

            // When the scope is 0 the override flags keep their default of false, because there is
            // no single store to override for. When a store is chosen, each flag is true only if a
            // value is stored for that store itself, and the view uses the flag to tick that
            // field's override checkbox.
            if (storeScope > 0)
            {
                model.Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Enabled, storeScope);
                model.USPS_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.USPS_Enabled, storeScope);
                model.USPS_ConsumerKey_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.USPS_ConsumerKey, storeScope);
                model.USPS_ConsumerSecret_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.USPS_ConsumerSecret, storeScope);
                model.UPS_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.UPS_Enabled, storeScope);
                model.UPS_AccountNumber_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.UPS_AccountNumber, storeScope);
                model.UPS_ClientId_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.UPS_ClientId, storeScope);
                model.UPS_ClientSecret_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.UPS_ClientSecret, storeScope);
                model.FedEx_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.FedEx_Enabled, storeScope);
                model.FedEx_ClientId_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.FedEx_ClientId, storeScope);
                model.FedEx_ClientSecret_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.FedEx_ClientSecret, storeScope);
                model.CanadaPost_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.CanadaPost_Enabled, storeScope);
                model.CanadaPost_Api_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.CanadaPost_Api, storeScope);
                model.Canpar_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Canpar_Enabled, storeScope);
                model.Purolator_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Purolator_Enabled, storeScope);
                model.Purolator_Key_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Purolator_Key, storeScope);
                model.Purolator_Password_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Purolator_Password, storeScope);
                model.AustraliaPost_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.AustraliaPost_Enabled, storeScope);
                model.AustraliaPost_Accountnumber_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.AustraliaPost_Accountnumber, storeScope);
                model.RoyalMail_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.RoyalMail_Enabled, storeScope);
                model.RoyalMail_ApplicationId_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.RoyalMail_ApplicationId, storeScope);
                model.DHL_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DHL_Enabled, storeScope);
                model.DHL_APIKey_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DHL_APIKey, storeScope);
                model.DHL_APISecret_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DHL_APISecret, storeScope);
                model.DHLUnified_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DHLUnified_Enabled, storeScope);
                model.DHLUnified_APIKey_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DHLUnified_APIKey, storeScope);
                model.DHLUnified_Service_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DHLUnified_Service, storeScope);
                model.DPD_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DPD_Enabled, storeScope);
                model.DPD_Endpoint_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DPD_Endpoint, storeScope);
                model.DPD_UserName_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DPD_UserName, storeScope);
                model.DPD_Password_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DPD_Password, storeScope);
                model.DPD_BasicToken_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.DPD_BasicToken, storeScope);
                model.Startrack_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Startrack_Enabled, storeScope);
                model.Startrack_AccountNumber_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Startrack_AccountNumber, storeScope);
                model.Startrack_UserAccessKey_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Startrack_UserAccessKey, storeScope);
                model.Startrack_UserName_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Startrack_UserName, storeScope);
                model.Startrack_Password_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Startrack_Password, storeScope);
                model.Fastway_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Fastway_Enabled, storeScope);
                model.Fastway_API_KEY_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Fastway_API_KEY, storeScope);
                model.Leopards_Enabled_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Leopards_Enabled, storeScope);
                model.Leopards_Api_Key_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Leopards_Api_Key, storeScope);
                model.Leopards_Api_Password_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.Leopards_Api_Password, storeScope);
                model.ChangeOrderStatusComplete_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.ChangeOrderStatusComplete, storeScope);
                model.CheckShippingMethodFromOrder_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.CheckShippingMethodFromOrder, storeScope);
                model.NotifyCustomerAboutDeliveredParcel_OverrideForStore = await _settingService.SettingExistsAsync(checkingDeliveryStatusSetting, x => x.NotifyCustomerAboutDeliveredParcel, storeScope);
            }

            // License details come from the license object rather than from settings, and they are
            // filled in whatever the scope.
            model.LicenseStatus = await this.testdata.GetLicenseStatusAsync();
            // The trial end date is formatted as year-month-day, or left null when no date is
            // returned.
            model.TrialPeriodEnd = (await this.testdata.GetTrialPeriodEndAsync())?.ToString("yyyy-MM-dd");
            model.StoreUrl = this.testdata.StoreUrl;
            // Called after the model is complete, so any license error appears as a notification
            // on this same page. The view is returned either way.
            await InternalValidation();

            // The full path from GetViewName is used instead of a view name found by the normal
            // view search.
            return View(GetViewName("Configure"), model);


        }

        /// <summary>
        /// Saves the posted settings for the active store scope. The posted fields are copied onto
        /// a freshly loaded settings object, and a few of them are normalised. Each setting is then
        /// saved without clearing the cache, the cache is cleared once, the license is refreshed,
        /// and the page is rebuilt by the GET action.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Configure(CheckingDeliveryStatusSettingsModel model)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            // On invalid input the GET action is called, and it rebuilds the model from the stored
            // settings, so the values the user typed are not shown back.
            if (!ModelState.IsValid)
                return await Configure();

            //load settings for a chosen store scope
            var storeScope = await _storeContext.GetActiveStoreScopeConfigurationAsync();
            // Loading first means the object already holds this scope's current values before the
            // posted fields overwrite them.
            var checkingDeliveryStatusSetting = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(storeScope);

            checkingDeliveryStatusSetting.Enabled = model.Enabled;
            checkingDeliveryStatusSetting.USPS_Enabled = model.USPS_Enabled;
            checkingDeliveryStatusSetting.USPS_ConsumerKey = model.USPS_ConsumerKey;
            checkingDeliveryStatusSetting.USPS_ConsumerSecret = model.USPS_ConsumerSecret;
            checkingDeliveryStatusSetting.UPS_Enabled = model.UPS_Enabled;
            checkingDeliveryStatusSetting.UPS_AccountNumber = model.UPS_AccountNumber;
            checkingDeliveryStatusSetting.UPS_ClientId = model.UPS_ClientId;
            checkingDeliveryStatusSetting.UPS_ClientSecret = model.UPS_ClientSecret;
            checkingDeliveryStatusSetting.FedEx_Enabled = model.FedEx_Enabled;
            checkingDeliveryStatusSetting.FedEx_ClientId = model.FedEx_ClientId;
            checkingDeliveryStatusSetting.FedEx_ClientSecret = model.FedEx_ClientSecret;
            checkingDeliveryStatusSetting.CanadaPost_Enabled = model.CanadaPost_Enabled;
            checkingDeliveryStatusSetting.CanadaPost_Api = model.CanadaPost_Api;
            checkingDeliveryStatusSetting.Canpar_Enabled = model.Canpar_Enabled;
            checkingDeliveryStatusSetting.Purolator_Enabled = model.Purolator_Enabled;
            checkingDeliveryStatusSetting.Purolator_Key = model.Purolator_Key;
            checkingDeliveryStatusSetting.Purolator_Password = model.Purolator_Password;
            checkingDeliveryStatusSetting.AustraliaPost_Enabled = model.AustraliaPost_Enabled;
            checkingDeliveryStatusSetting.AustraliaPost_Accountnumber = model.AustraliaPost_Accountnumber;
            checkingDeliveryStatusSetting.RoyalMail_Enabled = model.RoyalMail_Enabled;
            checkingDeliveryStatusSetting.RoyalMail_ApplicationId = model.RoyalMail_ApplicationId;
            checkingDeliveryStatusSetting.DHL_Enabled = model.DHL_Enabled;
            checkingDeliveryStatusSetting.DHL_APIKey = model.DHL_APIKey;
            checkingDeliveryStatusSetting.DHL_APISecret = model.DHL_APISecret;
            checkingDeliveryStatusSetting.DHLUnified_Enabled = model.DHLUnified_Enabled;
            checkingDeliveryStatusSetting.DHLUnified_APIKey = model.DHLUnified_APIKey;
            checkingDeliveryStatusSetting.DHLUnified_Service = model.DHLUnified_Service;
            checkingDeliveryStatusSetting.DPD_Enabled = model.DPD_Enabled;
            // The posted integer is cast straight back to the DPD endpoint enum. This code applies
            // no range check to it.
            checkingDeliveryStatusSetting.DPD_Endpoint = (DPDEndpoint)model.DPD_Endpoint;
            checkingDeliveryStatusSetting.DPD_UserName = model.DPD_UserName;
            checkingDeliveryStatusSetting.DPD_Password = model.DPD_Password;
            // A null token becomes an empty string, so the Contains, Replace and Trim calls below
            // never run on null.
            checkingDeliveryStatusSetting.DPD_BasicToken = model.DPD_BasicToken ?? "";
            // Removes the "Basic " prefix and the surrounding spaces so that only the token itself
            // is stored. For example, " Basic abc= " becomes " abc= " after Replace and "abc="
            // after Trim. Replace removes every occurrence of "Basic ", not only a leading one.
            if (checkingDeliveryStatusSetting.DPD_BasicToken.Contains("Basic "))
            {
                checkingDeliveryStatusSetting.DPD_BasicToken = checkingDeliveryStatusSetting.DPD_BasicToken.Replace("Basic ", "");
            }
            checkingDeliveryStatusSetting.DPD_BasicToken = checkingDeliveryStatusSetting.DPD_BasicToken.Trim();
            checkingDeliveryStatusSetting.Startrack_Enabled = model.Startrack_Enabled;
            checkingDeliveryStatusSetting.Startrack_AccountNumber = model.Startrack_AccountNumber;
            checkingDeliveryStatusSetting.Startrack_UserAccessKey = model.Startrack_UserAccessKey;
            checkingDeliveryStatusSetting.Startrack_UserName = model.Startrack_UserName;
            checkingDeliveryStatusSetting.Startrack_Password = model.Startrack_Password;
            checkingDeliveryStatusSetting.Fastway_Enabled = model.Fastway_Enabled;
            checkingDeliveryStatusSetting.Fastway_API_KEY = model.Fastway_API_KEY;
            checkingDeliveryStatusSetting.Leopards_Enabled = model.Leopards_Enabled;
            checkingDeliveryStatusSetting.Leopards_Api_Key = model.Leopards_Api_Key;
            checkingDeliveryStatusSetting.Leopards_Api_Password = model.Leopards_Api_Password;
            checkingDeliveryStatusSetting.ChangeOrderStatusComplete = model.ChangeOrderStatusComplete;
            checkingDeliveryStatusSetting.CheckShippingMethodFromOrder = model.CheckShippingMethodFromOrder;
            checkingDeliveryStatusSetting.NotifyCustomerAboutDeliveredParcel = model.NotifyCustomerAboutDeliveredParcel;
            checkingDeliveryStatusSetting.showDebugInfo = model.showDebugInfo;
            // A null or empty value is stored as "", and any other value has its surrounding
            // spaces removed. For example, "  X1  " is stored as "X1".
            checkingDeliveryStatusSetting.SerialNumber = string.IsNullOrEmpty(model.SerialNumber) ? "" : model.SerialNumber.Trim();

            // These two settings go through SaveSettingAsync without a store id, so they are
            // stored as all-stores values whatever scope is active. Passing clearCache false
            // postpones the cache clear until after all saves.
            await _settingService.SaveSettingAsync(checkingDeliveryStatusSetting, x => x.showDebugInfo, clearCache: false);
            await _settingService.SaveSettingAsync(checkingDeliveryStatusSetting, x => x.SerialNumber, clearCache: false);
            // Each remaining setting is stored for the chosen scope when its override box is
            // ticked, or when the scope is 0. When a store is chosen and the box is unticked, that
            // store's own value is deleted so the all-stores value applies again. The final false
            // skips the cache clear on each call, leaving a single clear after the last save.
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Enabled, model.Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.USPS_Enabled, model.USPS_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.USPS_ConsumerKey, model.USPS_ConsumerKey_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.USPS_ConsumerSecret, model.USPS_ConsumerSecret_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.UPS_Enabled, model.UPS_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.UPS_AccountNumber, model.UPS_AccountNumber_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.UPS_ClientId, model.UPS_ClientId_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.UPS_ClientSecret, model.UPS_ClientSecret_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.FedEx_Enabled, model.FedEx_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.FedEx_ClientId, model.FedEx_ClientId_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.FedEx_ClientSecret, model.FedEx_ClientSecret_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.CanadaPost_Enabled, model.CanadaPost_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.CanadaPost_Api, model.CanadaPost_Api_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Canpar_Enabled, model.Canpar_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Purolator_Enabled, model.Purolator_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Purolator_Key, model.Purolator_Key_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Purolator_Password, model.Purolator_Password_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.AustraliaPost_Enabled, model.AustraliaPost_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.AustraliaPost_Accountnumber, model.AustraliaPost_Accountnumber_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.RoyalMail_Enabled, model.RoyalMail_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.RoyalMail_ApplicationId, model.RoyalMail_ApplicationId_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DHL_Enabled, model.DHL_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DHL_APIKey, model.DHL_APIKey_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DHL_APISecret, model.DHL_APISecret_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DHLUnified_Enabled, model.DHLUnified_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DHLUnified_APIKey, model.DHLUnified_APIKey_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DHLUnified_Service, model.DHLUnified_Service_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DPD_Enabled, model.DPD_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DPD_Endpoint, model.DPD_Endpoint_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DPD_UserName, model.DPD_UserName_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DPD_Password, model.DPD_Password_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.DPD_BasicToken, model.DPD_BasicToken_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Startrack_Enabled, model.Startrack_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Startrack_AccountNumber, model.Startrack_AccountNumber_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Startrack_UserAccessKey, model.Startrack_UserAccessKey_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Startrack_UserName, model.Startrack_UserName_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Startrack_Password, model.Startrack_Password_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Fastway_Enabled, model.Fastway_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Fastway_API_KEY, model.Fastway_API_KEY_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Leopards_Enabled, model.Leopards_Enabled_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Leopards_Api_Key, model.Leopards_Api_Key_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.Leopards_Api_Password, model.Leopards_Api_Password_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.ChangeOrderStatusComplete, model.ChangeOrderStatusComplete_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.CheckShippingMethodFromOrder, model.CheckShippingMethodFromOrder_OverrideForStore, storeScope, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(checkingDeliveryStatusSetting, x => x.NotifyCustomerAboutDeliveredParcel, model.NotifyCustomerAboutDeliveredParcel_OverrideForStore, storeScope, false);


            // now clear settings cache
            await _settingService.ClearCacheAsync();

            // Refreshes the license object's registration after every setting has been saved and
            // the cache cleared. The braces that follow only form a block, and the success message
            // does not depend on the outcome of this call.
            await this.testdata.RefreshRegisterAsync();
            {
                // The success notification is added on every save that gets this far, and it shows
                // on the page rendered below.
                var notification_success = await _localizationService.GetResourceAsync("Admin.Plugins.Saved");
                SuccessNotification(notification_success);
            }

            // The response to the POST is the page rendered directly by the GET action rather than
            // a redirect, and that action reloads the values that were just saved.
            return await Configure();
        }

        /// <summary>
        /// Empties the plugin log through the logger, then redirects to the configure page in the
        /// admin area.
        /// </summary>
        public async Task<IActionResult> ClearLogFile()
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            MelveVoLog.ClearLogFile();
            return RedirectToAction("Configure", "CheckingDeliverySettings", new { area = AreaNames.Admin });
        }

        /// <summary>
        /// Sends the log as a plain-text download named after the log file. When the logger returns
        /// null bytes, it redirects back to the configure page instead.
        /// </summary>
        public async Task<IActionResult> GetLogFile()
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            var bytes = await MelveVoLog.ReadAllBytesAsync();
            // Only null leads to the redirect. An empty array is still sent, as an empty file.
            if (bytes != null)
            {
                // GetFileName takes only the name from the full log path, so the browser receives
                // the file name without the server folder.
                return File(bytes, "text/plain", _fileProvider.GetFileName(MelveVoLog.GetLogFilePath()));
            }
            return RedirectToAction("Configure", "CheckingDeliverySettings", new { area = AreaNames.Admin });
        }
        #endregion
    }
}

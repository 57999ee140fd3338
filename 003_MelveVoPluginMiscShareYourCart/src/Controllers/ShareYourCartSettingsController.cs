/*
 * Loads the ShareYourCart settings for the active store scope into a view model, renders the
 * plugin's configuration page, and writes posted changes back through the nopCommerce setting and
 * localization services. The GET action fills two dropdowns from enums and a third from the text
 * nodes of an XML file of widget zones. It reads per-store override flags only when a single store
 * is in scope and adds licensing notifications from a TestDataPlugin instance. The POST action
 * saves two settings for all stores and the rest per store, saves localized texts per language,
 * clears the settings cache once, refreshes registration and re-renders through the GET action.
 * Two more actions clear or download the log file held by the controller's own logger.
 */
using MelveVo.Plugin.Misc.ShareYourCart.Logger;
using MelveVo.Plugin.Misc.ShareYourCart.Models;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Nop.Core;
using Nop.Core.Domain.Directory;
using Nop.Core.Infrastructure;
using Nop.Services.Configuration;
using Nop.Services.Directory;
using Nop.Services.Localization;
using Nop.Services.Logging;
using Nop.Services.Messages;
using Nop.Services.Security;
using Nop.Web.Framework;
using Nop.Web.Framework.Controllers;
using Nop.Web.Framework.Mvc.Filters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Xml;
using MelveVo.Plugin.Misc.ShareYourCart.Messages;
using Nop.Services.Stores;

namespace MelveVo.Plugin.Misc.ShareYourCart.Controllers
{
    /// <summary>
    /// Restricts the controller to the admin area; each action also checks the ManageSettings
    /// permission before doing anything.
    /// </summary>
    [AuthorizeAdmin]
    [Area(AreaNames.Admin)]
    public class ShareYourCartSettingsController : BasePluginController
    {

        #region Fields

        /// <summary>
        /// Used only to read the active store scope id that both Configure actions load and save
        /// against.
        /// </summary>
        private readonly IStoreContext _IStoreContext;

        private readonly ISettingService _settingService;
        private readonly ICurrencyService _currencyService;
        private readonly IPermissionService _permissionService;
        private readonly ILanguageService _languageService;
        private readonly ILocalizationService _localizationService;
        private readonly INotificationService _notificationService;
        /// <summary>
        /// Created per controller rather than injected; GET reads its expiry, registration and
        /// store URL state, and POST refreshes its registration after saving.
        /// </summary>
        private readonly TestDataPlugin testDataPlugin;
        /// <summary>
        /// Set to false here and again in the constructor; logMessage forwards to the logger only
        /// while it is true.
        /// </summary>
        bool LoggingOn = false;
        /// <summary>
        /// Shared by ClearLogFile and GetLogFile, and built in the constructor with the current
        /// LoggingOn value.
        /// </summary>
        private readonly ZENDATRALogger Logger;
        /// <summary>
        /// Supplies PrimaryStoreCurrencyId, which GET turns into the currency code shown next to
        /// amount fields.
        /// </summary>
        private readonly CurrencySettings _currencySettings;
        /// <summary>
        /// Maps the plugin's virtual path of WidgetZones.xml to a physical file path for the XML
        /// reader.
        /// </summary>
        private readonly INopFileProvider _fileProvider;
        #endregion

        #region Ctor

        public ShareYourCartSettingsController(ISettingService settingService,
            ICurrencyService currencyService,
            IPermissionService permissionService, ILanguageService languageService,
            ILocalizationService localizationService, INotificationService notificationService,
            CurrencySettings currencySettings, INopFileProvider fileProvider, IStoreContext storeContext)
        {
            _settingService = settingService;
            _currencyService = currencyService;
            _permissionService = permissionService;
            _languageService = languageService;
            _localizationService = localizationService;
            _notificationService = notificationService;
            _currencySettings = currencySettings;
            _fileProvider = fileProvider;
            _IStoreContext = storeContext;

            // Because this is built here, every request's controller works on its own
            // TestDataPlugin and logger.
            testDataPlugin = new TestDataPlugin();
            LoggingOn = false;
            Logger = new ZENDATRALogger(LoggingOn);
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Skips the logger entirely unless LoggingOn is true, so callers need not check the flag.
        /// </summary>
        private async Task logMessage(string message)
        {
            if (LoggingOn)
                await Logger.LogMessageAsync(message);
        }

        /// <summary>
        /// Thin wrapper so callers can pass only the message; encode defaults to true.
        /// </summary>
        private void ErrorNotification(string message, bool encode = true)
        {
            _notificationService.ErrorNotification(message, encode);
        }

        private void SuccessNotification(string message, bool encode = true)
        {
            _notificationService.SuccessNotification(message, encode);
        }

        /// <summary>
        /// Get view path of view controller action
        /// </summary>
        /// <param name="viewname">View name</param>
        /// <returns>ViewPath</returns>
        private string GetPublicViewPath(string viewname)
        {
            // For example, "Configure" becomes
            // "~/Plugins/Misc.ShareYourCart/Views/PublicInfo/Configure.cshtml".
            return "~/Plugins/Misc.ShareYourCart/Views/PublicInfo/" + viewname + ".cshtml";
        }

        /// <summary>
        /// Retrieve a list of ShareYourCart widget zones
        /// </summary>
        /// <returns>List of zones</returns>
        private async Task<IList<string>> GetWidgetZonesAsync()
        {
            var returnedValue = new List<string>();

            var widgetZonesPath = _fileProvider.MapPath("~/Plugins/Misc.ShareYourCart/Resources/WidgetZones.xml");

            try
            {
                // Setting XmlResolver to null keeps the reader from fetching external DTDs or
                // entities referenced by the file.
                using (var xrWidgetZones = new XmlTextReader(widgetZonesPath) { XmlResolver = null })
                {
                    while (xrWidgetZones.Read())
                    {
                        switch (xrWidgetZones.NodeType)
                        {
                            // Only text nodes are collected, so each element's inner text becomes
                            // one zone name whatever the element is called or how deep it is. For
                            // example, <zones><zone>home_page_top</zone></zones> yields
                            // ["home_page_top"]. Whitespace between elements comes back as a
                            // Whitespace node and attributes are never read, so neither adds
                            // entries.
                            case XmlNodeType.Text:
                                returnedValue.Add(xrWidgetZones.Value);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any failure, such as a missing file or malformed XML, the error is logged
                // through the resolved ILogger. The zones read before the failure are still
                // returned, so the page renders with a partial or empty list.
                var logger = EngineContext.Current.Resolve<ILogger>();
                if (logger != null)
                    await logger.ErrorAsync(ex.Message, ex);
            }

            return returnedValue;
        }

        /// <summary>
        /// Show a notification when the plugin has expired or is not registered
        /// </summary>
        private async Task CheckIfSubscribedAsync()
        {
            // Expiration takes precedence: an expired plugin shows only the expiration message, so
            // at most one licensing notification is added per call.
            if (testDataPlugin.IsExpired)
            {
                var message = await _localizationService.GetResourceAsync(LocaleStringResourceNames.MessageExpiration);
                ErrorNotification(message, true);
            }
            else
            {
                if (testDataPlugin.IsRegisted == false)
                {
                    var message = await _localizationService.GetResourceAsync(LocaleStringResourceNames.MessageInfoTest);
                    ErrorNotification(message, true);
                }
            }
        }
        #endregion

        #region Methods

        [HttpGet]
        public async Task<IActionResult> Configure()
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageSettings))
                return AccessDeniedView();

            // Update local resources
            await InstallLocaleResources.UpdateAsync();

            // A scope of 0 means all stores. A positive store id makes LoadSettingAsync return
            // that store's values where they exist, and the shared values otherwise.
            var storeId = await _IStoreContext.GetActiveStoreScopeConfigurationAsync();

            var shareYourCartSettings = await _settingService.LoadSettingAsync<ShareYourCartSettings>(storeId);

            var model = new ShareYourCartSettingsModel
            {
                ActiveStoreScopeConfiguration = storeId,
                Enabled = shareYourCartSettings.Enabled,
                FaceBookAppId = shareYourCartSettings.FaceBookAppId,
                EnabledFaceBook = shareYourCartSettings.EnabledFaceBook
            };
            // Value holds the enum member name, which POST parses back with Enum.Parse. Text is
            // the display form from ConvertEnum, and the stored BonusType decides which item is
            // preselected.
            foreach (var val in Enum.GetValues(typeof(BonusTypeAdjustment)))
            {
                model.BonusTypeValues.Add(new SelectListItem()
                {
                    Text = CommonHelper.ConvertEnum(((BonusTypeAdjustment)val).ToString()),
                    Value = ((BonusTypeAdjustment)val).ToString(),
                    Selected = ((BonusTypeAdjustment)val) == shareYourCartSettings.BonusType
                });
            }
            // Built the same way as the bonus list, with the selection driven by the stored
            // PictureType.
            foreach (var val in Enum.GetValues(typeof(PictureTypeAdjustment)))
            {
                model.PictureTypeValues.Add(new SelectListItem()
                {
                    Text = CommonHelper.ConvertEnum(((PictureTypeAdjustment)val).ToString()),
                    Value = ((PictureTypeAdjustment)val).ToString(),
                    Selected = ((PictureTypeAdjustment)val) == shareYourCartSettings.PictureType
                });
            }
            model.DiscountPercentage = shareYourCartSettings.DiscountPercentage;
            model.DiscountAmount = shareYourCartSettings.DiscountAmount;
            model.CouponExpiryTime = shareYourCartSettings.CouponExpiryTime;
            model.CouponPrefix = shareYourCartSettings.CouponPrefix;
            model.CouponSufix = shareYourCartSettings.CouponSufix;
            model.ShowProductPrice = shareYourCartSettings.ShowProductPrice;
            model.ImageUrl = shareYourCartSettings.ImageUrl;
            model.MinimumCartAmount = shareYourCartSettings.MinimumCartAmount;
            model.WidgetZone = shareYourCartSettings.WidgetZone;
            model.Title = shareYourCartSettings.Title;
            model.SolicitationMessage = shareYourCartSettings.SolicitationMessage;
            model.SerialNumber = shareYourCartSettings.SerialNumber;
            model.showDebugInfo = shareYourCartSettings.showDebugInfo;

            // Reads the stored translation of Title and SolicitationMessage for each language at
            // store 0. Because returnDefaultValue is false, a language without a translation shows
            // an empty field rather than the default text.
            await AddLocalesAsync(_languageService, model.Locales, async (locale, languageId) =>
            {
                locale.Title = await _localizationService.GetLocalizedSettingAsync(shareYourCartSettings, s => s.Title, languageId, 0, false, false);
                locale.SolicitationMessage = await _localizationService.GetLocalizedSettingAsync(shareYourCartSettings, s => s.SolicitationMessage, languageId, 0, false, false);
            });

            // Override flags are filled only for a specific store; at all-stores scope they stay
            // false. showDebugInfo and SerialNumber get no flag because POST always saves them for
            // store 0.
            if (storeId > 0)
            {
                model.Enabled_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.Enabled, storeId);
                model.FaceBookAppId_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.FaceBookAppId, storeId);
                model.EnabledFaceBook_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.EnabledFaceBook, storeId);

                model.DiscountPercentage_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.DiscountPercentage, storeId);
                model.DiscountAmount_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.DiscountAmount, storeId);
                model.CouponExpiryTime_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.CouponExpiryTime, storeId);
                model.CouponPrefix_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.CouponPrefix, storeId);
                model.CouponSufix_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.CouponSufix, storeId);
                model.ShowProductPrice_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.ShowProductPrice, storeId);

                model.PictureType_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.PictureType, storeId);
                model.ImageUrl_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.ImageUrl, storeId);

                model.BonusType_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.BonusType, storeId);
                model.MinimumCartAmount_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.MinimumCartAmount, storeId);
                model.WidgetZone_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.WidgetZone, storeId);
                model.Title_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.Title, storeId);
                model.SolicitationMessage_OverrideForStore = await _settingService.SettingExistsAsync(shareYourCartSettings, x => x.SolicitationMessage, storeId);
            }

            // Registration state and store URL come from the TestDataPlugin instance. After a POST
            // they reflect the RefreshRegisterAsync call made just before.
            model.IsRegisted = testDataPlugin.IsRegisted;
            model.StoreUrl = testDataPlugin.StoreUrl;

            //primary store currency
            var primaryStoreCurrency = await _currencyService.GetCurrencyByIdAsync(_currencySettings.PrimaryStoreCurrencyId);
            model.PrimaryStoreCurrencyCode = primaryStoreCurrency.CurrencyCode;

            var widgetZones = await GetWidgetZonesAsync();
            foreach (var widget in widgetZones)
            {
                // The comparison ignores case, so a stored "Home_Page_Top" still preselects the
                // item "home_page_top".
                model.AvailableWidgetZones.Add(new SelectListItem { Text = widget, Value = widget, Selected = widget.Equals(model.WidgetZone, StringComparison.InvariantCultureIgnoreCase) });
            }

            // Notifications are queued before the view is returned, so they show on this page.
            await CheckIfSubscribedAsync();

            return View(GetPublicViewPath("Configure"), model);
        }

        [HttpPost]
        public async Task<IActionResult> Configure(ShareYourCartSettingsModel model)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageSettings))
                return AccessDeniedView();

            // An invalid post falls back to GET, which rebuilds the model from stored settings
            // rather than from the posted values.
            if (!ModelState.IsValid)
                return await Configure();

            //load settings for a chosen store scope
            var storeId = await _IStoreContext.GetActiveStoreScopeConfigurationAsync();
            var shareYourCartSettings = await _settingService.LoadSettingAsync<ShareYourCartSettings>(storeId);

            shareYourCartSettings.Enabled = model.Enabled;
            shareYourCartSettings.FaceBookAppId = model.FaceBookAppId;
            shareYourCartSettings.EnabledFaceBook = model.EnabledFaceBook;

            // An empty BonusType leaves the stored value unchanged. A non-empty name that is not a
            // BonusTypeAdjustment member makes Enum.Parse throw.
            if (!string.IsNullOrEmpty(model.BonusType))
                shareYourCartSettings.BonusType = (BonusTypeAdjustment)Enum.Parse(typeof(BonusTypeAdjustment), model.BonusType);
            if (!string.IsNullOrEmpty(model.PictureType))
                shareYourCartSettings.PictureType = (PictureTypeAdjustment)Enum.Parse(typeof(PictureTypeAdjustment), model.PictureType);
            shareYourCartSettings.DiscountPercentage = model.DiscountPercentage;
            shareYourCartSettings.DiscountAmount = model.DiscountAmount;
            shareYourCartSettings.CouponExpiryTime = model.CouponExpiryTime;
            shareYourCartSettings.CouponPrefix = model.CouponPrefix;
            shareYourCartSettings.CouponSufix = model.CouponSufix;
            shareYourCartSettings.ShowProductPrice = model.ShowProductPrice;
            shareYourCartSettings.ImageUrl = model.ImageUrl;
            shareYourCartSettings.MinimumCartAmount = model.MinimumCartAmount;
            shareYourCartSettings.WidgetZone = model.WidgetZone;
            shareYourCartSettings.Title = model.Title;
            shareYourCartSettings.SolicitationMessage = model.SolicitationMessage;
            shareYourCartSettings.showDebugInfo = model.showDebugInfo;
            // Null or empty becomes "", and anything else is trimmed; for example, "  AB12 " is
            // stored as "AB12".
            shareYourCartSettings.SerialNumber = String.IsNullOrEmpty(model.SerialNumber) ?
                                                "" :
                                                model.SerialNumber.Trim();

            // Saved for store 0 regardless of the chosen scope, so these two values apply to every
            // store. clearCache is false on every save here, and the cache is cleared once after
            // all writes.
            await _settingService.SaveSettingAsync(shareYourCartSettings, x => x.showDebugInfo, 0, false);

            await _settingService.SaveSettingAsync(shareYourCartSettings, x => x.SerialNumber, 0, false);


            // When the override flag is set or the scope is all stores, the value is saved for
            // storeId. Otherwise the store-specific value is deleted, so that store falls back to
            // the shared value.
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.Enabled, model.Enabled_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.FaceBookAppId, model.FaceBookAppId_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.EnabledFaceBook, model.EnabledFaceBook_OverrideForStore, storeId, false);

            // BonusType is written even when the posted value was empty, in which case the loaded
            // value is saved back unchanged.
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.BonusType, model.BonusType_OverrideForStore, storeId, false);

            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.DiscountPercentage, model.DiscountPercentage_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.DiscountAmount, model.DiscountAmount_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.CouponExpiryTime, model.CouponExpiryTime_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.CouponPrefix, model.CouponPrefix_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.CouponSufix, model.CouponSufix_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.ShowProductPrice, model.ShowProductPrice_OverrideForStore, storeId, false);

            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.PictureType, model.PictureType_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.ImageUrl, model.ImageUrl_OverrideForStore, storeId, false);

            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.MinimumCartAmount, model.MinimumCartAmount_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.WidgetZone, model.WidgetZone_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.Title, model.Title_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(shareYourCartSettings, x => x.SolicitationMessage, model.SolicitationMessage_OverrideForStore, storeId, false);

            // Each posted locale row stores its Title and SolicitationMessage for that language.
            // No store id is passed here, unlike the per-store saves above.
            foreach (var localized in model.Locales)
            {
                await _localizationService.SaveLocalizedSettingAsync(shareYourCartSettings,
                    x => x.Title,
                    localized.LanguageId,
                    localized.Title);
                await _localizationService.SaveLocalizedSettingAsync(shareYourCartSettings,
                    x => x.SolicitationMessage,
                    localized.LanguageId,
                    localized.SolicitationMessage);
            }

            // Required because every save above passed clearCache false. Without it, the
            // re-rendered page and later reads could still see the old values.
            await _settingService.ClearCacheAsync();

            // Refresh Registration
            await testDataPlugin.RefreshRegisterAsync();

            var message = await _localizationService.GetResourceAsync(LocaleStringResourceNames.SettingsSaved);
            // Queued before GET runs, so the success message appears together with any licensing
            // notification that GET adds.
            SuccessNotification(message);

            // Returns the GET result directly instead of redirecting. The response to the POST is
            // the page itself, and the reloaded settings, now uncached, are what it shows.
            return await Configure();
        }


        /// <summary>
        /// Clears the log file.
        /// </summary>
        /// <returns>A Task that will return a redirect to the configuration page.</returns>
        public async Task<IActionResult> ClearLogFile()
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageSettings))
                return AccessDeniedView();

            // Clears the file through the same logger instance that GetLogFile reads.
            Logger.ClearLogFile();

            // Passes "LogFileCleared" as a route value on the redirect back to the configuration
            // page; no notification is queued.
            return RedirectToAction("Configure", "ShareYourCartSettings", new { value = "LogFileCleared" });
        }

        /// <summary>
        /// Download the contents of the log file.
        /// </summary>
        public async Task<IActionResult> GetLogFile()
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageSettings))
                return AccessDeniedView();

            // A null result takes the redirect below. Otherwise the bytes are sent as an XML
            // download named after the file part of the logger's path.
            var readText = await Logger.ReadAllBytesAsync();

            if (readText != null)
                return File(readText, MimeTypes.ApplicationXml, Path.GetFileName(Logger.GetLogFilePath()));

            // Reached when the logger returns no content; redirects to the configuration page with
            // "LogFieNotFound" as a route value.
            return RedirectToAction("Configure", "ShareYourCartSettings", new { value = "LogFieNotFound" });
        }
        #endregion
    }
}

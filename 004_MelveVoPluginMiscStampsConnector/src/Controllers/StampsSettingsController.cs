/*
 * Serves the admin settings page for the Stamps shipping connector. The GET action loads
 * StampsSettings for the active store scope and fills a ConfigureModel with the stored values,
 * per-store override flags, dropdowns built from service enums and one mapping row per shipping
 * method. The POST action writes the values back, with some saved for all stores and some per
 * store. Each shipping method's mapping is stored as one delimited setting, and the POST action
 * switches the plugin in or out of the active rate computation list. It then clears the settings
 * cache and re-renders the page through the GET action. Smaller actions clear or download the
 * ZENDATRALogger log file and return the postage balance or a postage purchase result as JSON.
 */
using MelveVo.Plugin.Misc.StampsConnector.Domain;
using MelveVo.Plugin.Misc.StampsConnector.Models;
using MelveVo.Plugin.Misc.StampsConnector.Services;
using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Rendering;
using Nop.Core;
using Nop.Core.Domain.Shipping;
using Nop.Core.Infrastructure;
using Nop.Services.Configuration;
using Nop.Services.Localization;
using Nop.Services.Messages;
using Nop.Services.Plugins;
using Nop.Services.Security;
using Nop.Services.Shipping;
using Nop.Web.Framework;
using Nop.Web.Framework.Controllers;
using Nop.Web.Framework.Mvc;
using Nop.Web.Framework.Mvc.Filters;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace MelveVo.Plugin.Misc.StampsConnector.Controllers
{
    /// <summary>
    /// Every action is limited to admin users in the admin area, and each one also checks the
    /// ManageShippingSettings permission before doing any work.
    /// </summary>
    [AuthorizeAdmin]
    [Area(AreaNames.Admin)]
    public class StampsSettingsController : BasePluginController
    {
        #region Fields

        private readonly ISettingService _settingService;
        private readonly IPermissionService _permissionService;
        private readonly IStampsService _stampsService;
        private readonly IShippingService _shippingService;
        private readonly IShippingPluginManager _shippingPluginManager;
        private readonly ILocalizationService _localizationService;
        private readonly INotificationService _notificationService;
        /// <summary>
        /// Holds the list of active shipping rate computation method system names, which the POST
        /// action changes and saves.
        /// </summary>
        private readonly ShippingSettings _shippingSettings;
        private readonly IStoreContext _storeContext;
        /// <summary>
        /// Read once from the injected StampsSettings in the constructor, so a debug setting saved
        /// during a request does not change logging for this controller instance.
        /// </summary>
        private bool _showDebugInfo;
        private readonly TestDataPlugin _dp;
        /// <summary>
        /// Created with the debug flag from construction time; the log file actions use it whatever
        /// that flag is.
        /// </summary>
        private readonly ZENDATRALogger _logger;
        #endregion

        #region Ctor

        /// <summary>
        /// The injected StampsSettings is used only to read showDebugInfo; TestDataPlugin and the
        /// logger are created here with new instead of being injected.
        /// </summary>
        public StampsSettingsController(ISettingService settingService,
            IPermissionService permissionService,
            IStampsService stampsService,
            IShippingService shippingService,
            IShippingPluginManager shippingPluginManager,
            ILocalizationService localizationService,
            INotificationService notificationService,
            ShippingSettings shippingSettings,
            IStoreContext storeContext,
            StampsSettings stampsSettings)
        {
            _settingService = settingService;
            _permissionService = permissionService;
            _stampsService = stampsService;
            _shippingService = shippingService;
            _shippingPluginManager = shippingPluginManager;
            _localizationService = localizationService;
            _notificationService = notificationService;
            _shippingSettings = shippingSettings;
            _storeContext = storeContext;
            _dp = new TestDataPlugin();
            _showDebugInfo = stampsSettings.showDebugInfo;
            _logger = new ZENDATRALogger(_showDebugInfo);
        }

        #endregion
        #region Utilities

        /// <summary>
        /// Does nothing unless debug info was enabled when the controller was built, so the balance
        /// and purchase actions write log lines only in that case.
        /// </summary>
        private async Task DebugLogAsync(string message)
        {
            if (_showDebugInfo && _logger != null)
            {
                await _logger.LogMessageAsync(message);
            }
        }

        /// <summary>
        /// Returns the message wrapped in an HTML bold element, for example "Low" becomes
        /// "&lt;b&gt;Low&lt;/b&gt;".
        /// </summary>
        private string ColorToBold(string message)
        {
            return "<b>" + message + "</b>";
        }

        /// <summary>
        /// persistForTheNextRequest defaults to true, so the message is kept until the next page
        /// render.
        /// </summary>
        private void ErrorNotification(string message, bool persistForTheNextRequest = true)
        {
            _notificationService.ErrorNotification(message, persistForTheNextRequest);
        }

        private void SuccessNotification(string message, bool persistForTheNextRequest = true)
        {
            _notificationService.SuccessNotification(message, persistForTheNextRequest);
        }

        /// <summary>
        /// Adds at most one error: the IsExpired case is checked first, and the IsRegisted message
        /// is only considered when IsExpired is false.
        /// </summary>
        private async Task CheckRegisterAsync()
        {
            if (_dp.IsExpired)
            {
                var message = await _localizationService.GetResourceAsync("Plugins.MelveVo.StampsConnector.Fields.ContactMelveVoMessage"); ;
                ErrorNotification(message);
            }
            else
            {
                if (!_dp.IsRegisted)
                {
                    var message = await _localizationService.GetResourceAsync("Plugins.MelveVo.StampsConnector.Fields.NotRegistedMessage"); ;
                    ErrorNotification(message);
                }
            }
        }

        #endregion

        #region Methods


        /// <summary>
        /// Builds the settings page from stored values. It is also the render path after a POST, so
        /// it must not depend on any posted data.
        /// </summary>
        public async Task<IActionResult> Configure()
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            // Awaited before anything else is loaded, so the localized strings that
            // CheckRegisterAsync reads later are requested after this update finishes.
            await InstallLocaleResources.UpdateAsync();
            // A value of 0 means the "all stores" scope; a positive value is the chosen store's
            // id.
            var storeId = await _storeContext.GetActiveStoreScopeConfigurationAsync();
            // Loads values for storeId. Where no store-specific entry exists, the shared value is
            // used.
            var stampsSettings = await _settingService.LoadSettingAsync<StampsSettings>(storeId);
            var model = new ConfigureModel();
            model.ActiveStoreScopeConfiguration = storeId;
            model.Enabled = stampsSettings.Enabled;
            model.Username = stampsSettings.Username;
            model.Password = stampsSettings.Password;
            model.SandBox = stampsSettings.SandBox;
            model.SampleMode = stampsSettings.SampleMode;
            model.UsePopUpWindow = stampsSettings.UsePopUpWindow;
            model.HideThePostageAmount = stampsSettings.HideThePostageAmount;
            model.EnableDeliveryConfirmation = stampsSettings.EnableDeliveryConfirmation;
            model.CheckDeliveryConfirmationAutomatically = stampsSettings.CheckDeliveryConfirmationAutomatically;
            model.ShowOrderNumber = stampsSettings.ShowOrderNumber;
            model.AdditionalHandlingCharge = stampsSettings.AdditionalHandlingCharge;
            model.AdditionalBoxWeight = stampsSettings.AdditionalBoxWeight;
            model.showDebugInfo = stampsSettings.showDebugInfo;

            model.SerialNumber = stampsSettings.SerialNumber;

            //package type
            foreach (PackageTypeV8 type in Enum.GetValues(typeof(PackageTypeV8)))
            {
                // Text and Value are both the enum member name, so the posted value can be parsed
                // back with Enum.Parse; Selected marks the stored choice.
                model.PackageTypeValues.Add(new SelectListItem()
                {
                    Text = type.ToString(),
                    Value = type.ToString(),
                    Selected = type == stampsSettings.PackageType
                });
            }

            //paper size
            foreach (PaperSizeV1 type in Enum.GetValues(typeof(PaperSizeV1)))
            {
                model.PaperSizeValues.Add(new SelectListItem()
                {
                    Text = type.ToString(),
                    Value = type.ToString(),
                    Selected = type == stampsSettings.PaperSize
                });
            }

            //image type
            foreach (ImageType type in Enum.GetValues(typeof(ImageType)))
            {
                model.ImageTypeValues.Add(new SelectListItem()
                {
                    Text = type.ToString(),
                    Value = type.ToString(),
                    Selected = type == stampsSettings.ImageType
                });
            }

            


            // Override checkboxes only apply to a specific store. With storeId 0 they stay false.
            // Enabled, UsePopUpWindow and the other fields left out here have no override flag,
            // because the POST action saves them for all stores.
            if (storeId > 0)
            {
                model.Username_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.Username, storeId);
                model.Password_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.Password, storeId);
                model.SandBox_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.SandBox, storeId);
                model.SampleMode_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.SampleMode, storeId);
                model.CheckDeliveryConfirmationAutomatically_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.CheckDeliveryConfirmationAutomatically, storeId);
                model.ShowOrderNumber_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.ShowOrderNumber, storeId);
                model.AdditionalHandlingCharge_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.AdditionalHandlingCharge, storeId);
                model.AdditionalBoxWeight_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.AdditionalBoxWeight, storeId);
                model.EnableDeliveryConfirmation_OverrideForStore = await _settingService.SettingExistsAsync(stampsSettings, x => x.EnableDeliveryConfirmation, storeId);
            }

            //use this shipping rate computation method
            var shippingMethod = await _shippingPluginManager.LoadPluginBySystemNameAsync(PluginLog.SystemName);
            // Drives the "use as rate computation method" checkbox; the POST action compares it
            // with this same active state to decide whether to add or remove the plugin.
            model.UseAsShippingRateComputationMethod = _shippingPluginManager.IsPluginActive(shippingMethod);
            //Shipping methods
            var shippingMethods = await _shippingService.GetAllShippingMethodsAsync();
            // Builds one mapping row per shipping method; the POST action reads its fields back
            // from form keys built from the same method Id.
            foreach (var shippingMethod2 in shippingMethods)
            {
                var shippingMethodMapModel = new ConfigureModel.ShippingMethodMapModel();
                shippingMethodMapModel.Id = shippingMethod2.Id;
                shippingMethodMapModel.Name = shippingMethod2.Name;
                //service type
                var shippingMethodMap = await _stampsService.GetShipmentMethodMapAsync(shippingMethod2.Id);
                foreach (var serviceType in StampsServiceTypes.ServiceTypes)
                {
                    shippingMethodMapModel.ServiceTypeValues.Add(new SelectListItem()
                    {
                        Text = serviceType.Value,
                        Value = serviceType.Key,
                        Selected = serviceType.Key.Equals(shippingMethodMap.ServiceType, StringComparison.InvariantCultureIgnoreCase),
                    });
                }

                //package type
                foreach (PackageTypeV8 type in Enum.GetValues(typeof(PackageTypeV8)))
                {
                    // The display text is the member's XmlEnum name when one exists, while Value
                    // stays the enum member name, so Enum.Parse still works on the posted choice.
                    string customtype = "";
                    try
                    {
                        // Reflection takes the first XmlEnumAttribute on the enum member. A member
                        // with no attribute makes the [0] index throw, which the catch turns into
                        // an empty string.
                        customtype = ((XmlEnumAttribute)typeof(PackageTypeV8).GetMember(type.ToString())[0].GetCustomAttributes(typeof(XmlEnumAttribute), false)[0]).Name;
                    }
                    catch 
                    {
                        customtype = "";
                    }
                    // An empty or whitespace XmlEnum name falls back to the plain enum member
                    // name.
                    if (string.IsNullOrWhiteSpace(customtype))
                    {
                        customtype = type.ToString();
                    }

                    shippingMethodMapModel.PackageTypeValues.Add(new SelectListItem()
                    {
                        Text = customtype,
                        Value = type.ToString(),
                        Selected = type == shippingMethodMap.PackageType,
                    });
                }

                shippingMethodMapModel.HasSignature = shippingMethodMap.HasSignature;
                model.ShippingMethodMapModels.Add(shippingMethodMapModel);
            }
            model.IsRegisted = _dp.IsRegisted;
            model.StoreUrl = _dp.StoreUrl;
            // CarrierServicesOffered is stored as a run of "<key>" tokens, for example "<A><B>".
            var carrierServicesOffered = stampsSettings.CarrierServicesOffered;
            // The full list of service display names is offered as checkbox options, and the next
            // block marks the ones that were saved.
            foreach (var serviceType in StampsServiceTypes.ServiceTypes)
            {
                model.AvailableCarrierServices.Add(serviceType.Value);
            }
            if (!String.IsNullOrEmpty(carrierServicesOffered))
            {
                foreach (var serviceType in StampsServiceTypes.ServiceTypes)
                {                    
                    // A service counts as offered when its "<key>" token appears anywhere in the
                    // stored string. With "<A><B>", key "A" matches because "<A>" is present.
                    if (carrierServicesOffered.Contains(string.Format("<{0}>", serviceType.Key)))
                    {
                        model.CarrierServicesOffered.Add(serviceType.Value);
                    }
                }
            }
            //check register
            await CheckRegisterAsync();
            // The full view path is given because the view lives in the plugin's folder, not in
            // the admin area's view locations.
            return View("~/Plugins/Misc.StampsConnector/Views/Configure.cshtml", model);
        }

        /// <summary>
        /// Saves the posted settings and mappings, then returns the freshly rendered GET page.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> Configure(ConfigureModel model, IFormCollection form)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            // An invalid model re-renders the page from stored settings, so the posted input is
            // not shown back.
            if (!ModelState.IsValid)
                return await Configure();

            //load settings for a chosen store scope
            var storeId = await _storeContext.GetActiveStoreScopeConfigurationAsync();
            // The settings are reloaded for the same scope that the GET page showed, so per-store
            // saves target that scope.
            var stampsSettings = await _settingService.LoadSettingAsync<StampsSettings>(storeId);


            //save settings
            stampsSettings.Enabled = model.Enabled;
            stampsSettings.Username = model.Username;
            stampsSettings.Password = model.Password;
            stampsSettings.SandBox = model.SandBox;
            stampsSettings.SampleMode = model.SampleMode;
            stampsSettings.UsePopUpWindow = model.UsePopUpWindow;
            stampsSettings.HideThePostageAmount = model.HideThePostageAmount;
            stampsSettings.EnableDeliveryConfirmation = model.EnableDeliveryConfirmation;
            stampsSettings.ShowOrderNumber = model.ShowOrderNumber;
            stampsSettings.CheckDeliveryConfirmationAutomatically = model.CheckDeliveryConfirmationAutomatically;
            stampsSettings.AdditionalHandlingCharge = model.AdditionalHandlingCharge;
            stampsSettings.AdditionalBoxWeight = model.AdditionalBoxWeight;
            stampsSettings.showDebugInfo = model.showDebugInfo;

            // A null or empty serial number is stored as ""; any other value is trimmed.
            stampsSettings.SerialNumber = string.IsNullOrEmpty(model.SerialNumber) ? "" : model.SerialNumber.Trim();

            // These saves use store 0, so showDebugInfo, SerialNumber, Enabled, UsePopUpWindow and
            // HideThePostageAmount apply to all stores whatever scope is active. Passing false
            // defers cache clearing to the single ClearCacheAsync call further down.
            await _settingService.SaveSettingAsync(stampsSettings, x => x.showDebugInfo, 0, false);
            await _settingService.SaveSettingAsync(stampsSettings, x => x.SerialNumber, 0, false);

            await _settingService.SaveSettingAsync(stampsSettings, x => x.Enabled, 0, false);
            await _settingService.SaveSettingAsync(stampsSettings, x => x.UsePopUpWindow, 0, false);
            await _settingService.SaveSettingAsync(stampsSettings, x => x.HideThePostageAmount, 0, false);
            //image type
            stampsSettings.ImageType = StampsServiceReference.ImageType.Pdf;
            await _settingService.SaveSettingAsync(stampsSettings, x => x.ImageType, 0, false);


            // The default package type changes only when a value is posted. Enum.Parse throws if
            // the name is not a PackageTypeV8 member.
            if (!string.IsNullOrEmpty(model.PackageType))
            {
                stampsSettings.PackageType = Enum.Parse<PackageTypeV8>(model.PackageType);
            }
            await _settingService.SaveSettingAsync(stampsSettings, x => x.PackageType, 0, false);
            stampsSettings.PaperSize = PaperSizeV1.LabelSize;
            await _settingService.SaveSettingAsync(stampsSettings, x => x.PaperSize, 0, false);

            // With storeId 0, or with the override box ticked, the value is saved for storeId.
            // Otherwise the store-specific entry is deleted, so the store falls back to the shared
            // value.
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.Username, model.Username_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.Password, model.Password_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.SandBox, model.SandBox_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.SampleMode, model.SampleMode_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.CheckDeliveryConfirmationAutomatically, model.CheckDeliveryConfirmationAutomatically_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.AdditionalHandlingCharge, model.AdditionalHandlingCharge_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.AdditionalBoxWeight, model.AdditionalBoxWeight_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.EnableDeliveryConfirmation, model.EnableDeliveryConfirmation_OverrideForStore, storeId, false);
            await _settingService.SaveSettingOverridablePerStoreAsync(stampsSettings, x => x.ShowOrderNumber, model.ShowOrderNumber_OverrideForStore, storeId, false);
            //shippingMethodMap
            var shippingMethods = await _shippingService.GetAllShippingMethodsAsync();
            // Each method starts from defaults (the Unknown service name, the default package
            // type, no signature, an empty option) and a posted form field replaces a default only
            // when it is non-empty.
            foreach (var shippingMethod2 in shippingMethods)
            {
                string serviceType = MelveVo.Plugin.Misc.StampsConnector.Domain.StampsServiceTypes.GetName(ServiceType.Unknown);                
                string packageType = stampsSettings.PackageType.ToString();
                bool hasSignature = false;
                string additionalOption = "";
                var formServiceTypeKey = string.Format("ServiceType{0}", shippingMethod2.Id);
                // Keys are suffixed with the method Id, for example "ServiceType5" for Id 5. A
                // missing key gives an empty string, so the default is kept.
                var method = form[formServiceTypeKey].ToString();
                if (!string.IsNullOrEmpty(method))
                {
                    serviceType = method.Trim();
                }
                formServiceTypeKey = string.Format("PackageType{0}", shippingMethod2.Id);
                method = form[formServiceTypeKey].ToString();
                if (!string.IsNullOrEmpty(method))
                {
                    packageType = method.Trim();
                }
                formServiceTypeKey = string.Format("HasSignature{0}", shippingMethod2.Id);
                method = form[formServiceTypeKey].ToString();
                // Any non-empty value counts as checked; an unticked checkbox is not posted at
                // all, so it stays false.
                if (!string.IsNullOrEmpty(method))
                {
                    hasSignature = true;
                }
                formServiceTypeKey = string.Format("AdditionalOption{0}", shippingMethod2.Id);
                method = form[formServiceTypeKey].ToString();
                if (!string.IsNullOrEmpty(method))
                {
                    additionalOption = method.Trim();
                }
                // For Id 5 the key ends in "shippingmethodid5". The value joins service type,
                // package type, "True" or "False" and the additional option with PaymentConsts.RP,
                // in that order, so the reader of this setting must split it in that same order.
                string shippingMethodMapSettingKey = "stampsconnector.shipmentmethodmap.shippingmethodid" + shippingMethod2.Id;
                string shippingMethodMapSettingValue = serviceType + PaymentConsts.RP + packageType + PaymentConsts.RP + hasSignature + PaymentConsts.RP + additionalOption;
                // The mapping is saved for store 0, so every store shares one mapping per shipping
                // method.
                await _settingService.SetSettingAsync(shippingMethodMapSettingKey, shippingMethodMapSettingValue, 0, false);
            }

            //carrierServices
            StringBuilder carrierServices = new StringBuilder();
            int availableCarrierServicesCount = 0;
            if (model.CheckedCarrierServices != null)
            {
                foreach (var checkedCarrier in model.CheckedCarrierServices)
                {
                    // Every checked entry is counted, including ones that resolve to Unknown. If
                    // every checked entry is Unknown, the count is non-zero but the stored string
                    // is empty.
                    availableCarrierServicesCount++;
                    var serviceType = StampsServiceTypes.GetServiceType(checkedCarrier);
                    if (serviceType != ServiceType.Unknown)
                    {
                        // Each recognized service is appended as "<ServiceType>", the token format
                        // that the GET action searches for.
                        carrierServices.AppendFormat("<{0}>", serviceType);
                    }
                }
            }
            //Select one service Offered
            if(availableCarrierServicesCount == 0)
            {
                // When nothing is checked, a single default service token is stored so that at
                // least one service stays offered.
                stampsSettings.CarrierServicesOffered = "<USXM>";
            }
            else
            {
                stampsSettings.CarrierServicesOffered = carrierServices.ToString();
            }
            await _settingService.SaveSettingAsync(stampsSettings, x => x.CarrierServicesOffered, 0, false);

            //now clear settings cache
            await _settingService.ClearCacheAsync();
            //用作实时运费计算方式
            var shippingMethod = await _shippingPluginManager.LoadPluginBySystemNameAsync(PluginLog.SystemName);

            // The shipping settings are saved only when the checkbox differs from the current
            // active state; otherwise the list stays untouched.
            if (_shippingPluginManager.IsPluginActive(shippingMethod))
            {
                if (!model.UseAsShippingRateComputationMethod)
                {
                    //mark as disabled
                    _shippingSettings.ActiveShippingRateComputationMethodSystemNames.Remove(shippingMethod.PluginDescriptor.SystemName);
                    await _settingService.SaveSettingAsync(_shippingSettings);
                }
            }
            else
            {
                if (model.UseAsShippingRateComputationMethod)
                {
                    //mark as active
                    _shippingSettings.ActiveShippingRateComputationMethodSystemNames.Add(shippingMethod.PluginDescriptor.SystemName);
                    await _settingService.SaveSettingAsync(_shippingSettings);
                }
            }
            // Runs after all settings are saved and the cache is cleared.
            await _dp.RefreshRegisterAsync();

            var message= await _localizationService.GetResourceAsync("Admin.Plugins.Saved"); ;
            SuccessNotification(message);
            
            // Renders the GET result directly instead of redirecting, so the success notification
            // and any registration error appear on this same response.
            return await Configure();
        }

        /// <summary>
        /// Empties the log file through the logger, then redirects back to the settings page.
        /// </summary>
        public async Task<IActionResult> ClearLogFile()
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            _logger.ClearLogFile();

            return RedirectToAction("Configure", "StampsSettings", new { area = AreaNames.Admin });
        }

        /// <summary>
        /// Streams the log as a plain-text download named after the log file. If no bytes are
        /// returned, it redirects back to the settings page.
        /// </summary>
        public async Task<IActionResult> GetLogFile()
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();
            var selectedFileBytes = await _logger.ReadAllBytesAsync();
            // The file provider is resolved from the engine container at call time because it is
            // not a constructor dependency.
            var fileProvider = EngineContext.Current.Resolve<INopFileProvider>();
            if (selectedFileBytes != null)
            {
                return File(selectedFileBytes, MimeTypes.TextPlain, fileProvider.GetFileName(_logger.GetLogFilePath()));
            }

            return RedirectToAction("Configure", "StampsSettings", new { area = AreaNames.Admin });
        }

        /// <summary>
        /// Returns JSON with the balance and the warnings joined one per line. Each warning ends
        /// with a newline, and no warnings give an empty string.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> GetPostageBalance(int storeId)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            // The before and after log lines are written only when debug info was on at
            // construction.
            await DebugLogAsync(string.Format("Start Check StoreId({0}) 余额...", storeId));

            var (postageBalance, warnings) = await _stampsService.GetPostageBalanceAsync(storeId);

            await DebugLogAsync(string.Format("Complete Check StoreId({0}) 余额，查询到{1}。", storeId, postageBalance));

            var strWarnings = new StringBuilder();
            foreach(var warn in warnings)
            {
                strWarnings.AppendLine(warn);
            }
            return Json(new { postageBalance = postageBalance, messages = strWarnings.ToString() });
        }

        /// <summary>
        /// Passes the requested amount straight to the service and returns the same JSON shape as
        /// GetPostageBalance, so the page can handle both replies the same way.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> PurchasePostage(int storeId, decimal purchasepostage)
        {
            if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageShippingSettings))
                return AccessDeniedView();

            var (postageBalance, warnings) = await _stampsService.PurchasePostageAsync(storeId, purchasepostage);
            await DebugLogAsync(string.Format("Complete Purchase StoreId({0}) {1}元余额，查询到{2}。", storeId, purchasepostage, postageBalance));
            var strWarnings = new StringBuilder();
            foreach (var warn in warnings)
            {
                strWarnings.AppendLine(warn);
            }
            return Json(new { postageBalance = postageBalance, messages = strWarnings.ToString() });
        }
        #endregion
    }
}

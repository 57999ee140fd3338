/*
 * The plugin entry point: it shows an admin widget, computes shipping rates and supplies shipment
 * tracking, all through the injected IStampsService. Install saves default settings, adds the
 * plugin to the active widget and shipping-method lists, and creates an hourly scheduled task if
 * none of that type exists; Uninstall undoes each of these steps. Update renames a scheduled task
 * stored under an older type string. Rate requests are checked, passed to the service, and the
 * handling charge from settings is added to each returned option.
 */
using Nop.Core;
using Nop.Core.Domain.Cms;
using Nop.Core.Domain.Shipping;
using Nop.Core.Infrastructure;
using Nop.Services;
using Nop.Services.Cms;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Localization;
using Nop.Services.Logging;
using Nop.Services.Plugins;
using Nop.Services.ScheduleTasks;
using Nop.Services.Shipping;
using Nop.Services.Shipping.Tracking;
using Nop.Web.Framework.Infrastructure;
using MelveVo.Plugin.Misc.StampsConnector.Components;
using MelveVo.Plugin.Misc.StampsConnector.Services;
using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    public class StampsConnector : BasePlugin, IMiscPlugin, IWidgetPlugin, IShippingRateComputationMethod
    {
        #region Fields

        /// <summary>
        /// Relative path segment under which shipping label files are expected to be served.
        /// </summary>
        public const string shippinglabelurlpath = "Plugins/Misc.StampsConnector/ShippingLabels/";

        private readonly ISettingService _settingService;
        private readonly IWebHelper _webHelper;
        private readonly IStampsService _stampsService;
        private readonly ILogger _logger;
        /// <summary>
        /// Settings are injected once per plugin instance, so the Enabled flag and the handling
        /// charge are read from this snapshot.
        /// </summary>
        private readonly StampsSettings _stampsConnectorSettings;

        #endregion

        #region Ctor

        public StampsConnector(ISettingService settingService,
            IWebHelper webHelper,
            IStampsService stampsService,
            ILogger logger,
            StampsSettings stampsConnectorSettings)
        {
            _settingService = settingService;
            _webHelper = webHelper;
            _stampsService = stampsService;
            _logger = logger;
            _stampsConnectorSettings = stampsConnectorSettings;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets a configuration page URL
        /// </summary>
        public override string GetConfigurationPageUrl()
        {
            return $"{_webHelper.GetStoreLocation()}Admin/StampsSettings/Configure";
        }

        /// <summary>
        /// Returns only the admin header zone, and only while the settings say the plugin is
        /// enabled; otherwise the list is empty and the widget renders nowhere.
        /// </summary>
        public Task<IList<string>> GetWidgetZonesAsync()
        {
            var result = new List<string>();

            if (_stampsConnectorSettings.Enabled)
            {
                result.Add(AdminWidgetZones.HeaderAfter);
            }

            return Task.FromResult<IList<string>>(result);
        }

        /// <summary>
        /// Gets a type of a view component for displaying widget
        /// </summary>
        /// <param name="widgetZone">Name of the widget zone</param>
        /// <returns>View component type</returns>
        public Type GetWidgetViewComponent(string widgetZone)
        {
            // The zone argument is ignored, so every zone this plugin is registered for gets the
            // same view component.
            return typeof(StampsButtonsViewComponent);
        }

        /// <summary>
        /// Gets a value indicating whether to hide this plugin on the widget list page in the admin area
        /// </summary>
        public bool HideInWidgetList => true;

        /// <summary>
        /// Install plugin
        /// </summary>
        public override async Task InstallAsync()
        {
            // Locale strings are added first; UninstallAsync later removes them by the
            // "MelveVo.Stamps." prefix.
            await InstallLocaleResources.InstallAsync();

            //settings
            await _settingService.SaveSettingAsync(new StampsSettings()
            {
                Enabled = false,
                Username = "",
                Password = "",
                SandBox = false,
                SampleMode = false,
                SerialNumber = "",
                showDebugInfo = false,
                CheckDeliveryConfirmationAutomatically = false,
                LastUpdated = DateTime.UtcNow,
                ImageType = ImageType.Pdf,
                PaperSize = PaperSizeV1.LabelSize,
                CarrierServicesOffered = "",
                PackageType = PackageTypeV8.Package,
            });

            //widgets
            var widget = EngineContext.Current.Resolve<WidgetSettings>();
            // The Contains check keeps a reinstall from adding the system name twice, and settings
            // are saved only when the list actually changed.
            if (!widget.ActiveWidgetSystemNames.Contains(PluginDescriptor.SystemName))
            {
                widget.ActiveWidgetSystemNames.Add(PluginDescriptor.SystemName);
                await _settingService.SaveSettingAsync(widget);
            }

            //shipping methods
            var shippingSettings = EngineContext.Current.Resolve<ShippingSettings>();
            // Adding the name to the active shipping-rate list turns the plugin on as a shipping
            // method right away.
            if (!shippingSettings.ActiveShippingRateComputationMethodSystemNames.Contains(PluginDescriptor.SystemName))
            {
                shippingSettings.ActiveShippingRateComputationMethodSystemNames.Add(PluginDescriptor.SystemName);
                await _settingService.SaveSettingAsync(shippingSettings);
            }

            //check queue scheduled task
            var scheduleTaskService = EngineContext.Current.Resolve<IScheduleTaskService>();
            // The task is looked up by type so a reinstall does not create a second copy; Seconds
            // of 60 * 60 * 1 runs it once an hour, and StopOnError = false keeps it scheduled
            // after a failed run.
            var task = await scheduleTaskService.GetTaskByTypeAsync(StampsConnectorDefaults.TaskType);
            if (task == null)
            {
                await scheduleTaskService.InsertTaskAsync(new Nop.Core.Domain.ScheduleTasks.ScheduleTask
                {
                    Name = "Synchronization shipment with Stamps.com",
                    Seconds = 60 * 60 * 1,
                    Type = StampsConnectorDefaults.TaskType,
                    Enabled = true,
                    StopOnError = false
                });
            }

            //base
            await base.InstallAsync();
        }
        /// <summary>
        /// Uninstall plugin
        /// </summary>
        public override async Task UninstallAsync()
        {
            //locales
            await InstallLocaleResources.UnInstallAsync("MelveVo.Stamps.");
            // Removal mirrors InstallAsync: each active list is saved only when it contained the
            // plugin's system name.
            var widget = EngineContext.Current.Resolve<WidgetSettings>();
            if (widget.ActiveWidgetSystemNames.Contains(PluginDescriptor.SystemName))
            {
                widget.ActiveWidgetSystemNames.Remove(PluginDescriptor.SystemName);
                await _settingService.SaveSettingAsync(widget);
            }

            //shipping methods
            var shippingSettings = EngineContext.Current.Resolve<ShippingSettings>();
            if (shippingSettings.ActiveShippingRateComputationMethodSystemNames.Contains(PluginDescriptor.SystemName))
            {
                shippingSettings.ActiveShippingRateComputationMethodSystemNames.Remove(PluginDescriptor.SystemName);
                await _settingService.SaveSettingAsync(shippingSettings);
            }

            //settings
            await _settingService.DeleteSettingAsync<StampsSettings>();

            //delete queue scheduled task
            var scheduleTaskService = EngineContext.Current.Resolve<IScheduleTaskService>();
            var scheduleTask = await scheduleTaskService.GetTaskByTypeAsync(StampsConnectorDefaults.TaskType);
            if (scheduleTask != null)
            {
                await scheduleTaskService.DeleteTaskAsync(scheduleTask);
            }

            //base
            await base.UninstallAsync();
        }
        /// <summary>
        /// Update method
        /// </summary>
        public override async Task UpdateAsync(string currentVersion, string targetVersion)
        {
            var _pluginService = Nop.Core.Infrastructure.EngineContext.Current.Resolve<Nop.Services.Plugins.IPluginService>();
            // The lookup uses the name in PluginLog.SystemName with InstalledOnly mode; if nothing
            // installed is found, the update does nothing.
            var pluginDescriptor = await _pluginService.GetPluginDescriptorBySystemNameAsync<Nop.Services.Plugins.IPlugin>(PluginLog.SystemName, Nop.Services.Plugins.LoadPluginsMode.InstalledOnly, null, 0);
            if (pluginDescriptor == null || !pluginDescriptor.Installed)
            {
                return;
            }

            //check queue scheduled task
            var scheduleTaskService = EngineContext.Current.Resolve<IScheduleTaskService>();
            // A task saved under this older type string is switched to the current default type,
            // so the scheduler keeps running it under the type InstallAsync and UninstallAsync
            // look for.
            var task = await scheduleTaskService.GetTaskByTypeAsync("MelveVo.Stamps.Source.CheckScheduledTask");
            if (task != null)
            {
                task.Type = StampsConnectorDefaults.TaskType;
                await scheduleTaskService.UpdateTaskAsync(task);
            }

        }

        /// <summary>
        /// A new tracker is built on each call and shares this plugin's logger and Stamps service.
        /// </summary>
        public Task<IShipmentTracker> GetShipmentTrackerAsync()
        {
            var tracker = new StampsShipmentTracker(_logger, _stampsService);
            return Task.FromResult<IShipmentTracker>(tracker);
        }

        /// <summary>
        /// A null request throws, but missing items or a missing shipping address produce an error
        /// response instead, so checkout sees a message and not an exception.
        /// </summary>
        public async Task<GetShippingOptionResponse> GetShippingOptionsAsync(GetShippingOptionRequest getShippingOptionRequest)
        {
            if (getShippingOptionRequest == null)
                throw new ArgumentNullException(nameof(getShippingOptionRequest));

            var response = new GetShippingOptionResponse();

            if (getShippingOptionRequest.Items == null)
            {
                response.AddError("No shipment items");
                return response;
            }
            if (getShippingOptionRequest.ShippingAddress == null)
            {
                response.AddError("Shipping address is not set");
                return response;
            }

            //get rates
            (var rates, var errors) = await _stampsService.GetRatesAsync(getShippingOptionRequest);

            if (!errors.Any())
            {
                //we apply to different rates so add handling fee regardless
                foreach (var opt in rates)
                {
                    //apply additional handling fee
                    opt.Rate += _stampsConnectorSettings.AdditionalHandlingCharge;
                    response.ShippingOptions.Add(opt);
                }
            }
            else
            {
                //by some reason Stamps can return error(s)
                var error = new StringBuilder();
                // The errors are joined with single spaces and no trailing space, so ["a", "b"]
                // becomes one error, "a b".
                for (var i = 0; i < errors.Count; i++)
                {
                    error.Append(errors[i]);
                    if (i != errors.Count - 1)
                        error.Append(" ");
                }
                response.AddError(error.ToString());
            }

            return response;
        }

        /// <summary>
        /// Fixed rates are not offered; returning null makes the platform ask
        /// GetShippingOptionsAsync for rates.
        /// </summary>
        public Task<decimal?> GetFixedRateAsync(GetShippingOptionRequest getShippingOptionRequest)
        {
            if (getShippingOptionRequest == null)
                throw new ArgumentNullException(nameof(getShippingOptionRequest));

            //not supported
            return Task.FromResult<decimal?>(null);
        }

        #endregion
    }
}

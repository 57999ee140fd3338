/*
 * Plugs into the nopCommerce host. It links the admin configuration page, renders one hidden view
 * component in the admin header zone, and runs the install, uninstall and update steps. Install
 * adds locale resources, saves default settings, activates the widget and creates a daily schedule
 * task if none exists. It records the install date only when none is stored. Uninstall removes
 * resources, the task, the settings, the old USPS state settings and the widget activation. Update
 * only refreshes locale resources.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Components;
using Nop.Core;
using Nop.Core.Domain.Cms;
using Nop.Core.Domain.ScheduleTasks;
using Nop.Core.Infrastructure;
using Nop.Services.Cms;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Localization;
using Nop.Services.Plugins;
using Nop.Services.ScheduleTasks;
using Nop.Web.Framework.Infrastructure;
using Nop.Services.Helpers;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
	/// <summary>
	/// Represents the plugin
	/// </summary>
	public class CheckingDeliveryStatusPlugin : BasePlugin, IMiscPlugin, IWidgetPlugin
	{
		#region Fields

		private readonly ISettingService _settingService;
		private readonly IScheduleTaskService _scheduleTaskService;
		private readonly IWebHelper _webHelper;

		#endregion

		#region Ctor

		public CheckingDeliveryStatusPlugin(ISettingService settingService,
			IScheduleTaskService scheduleTaskService,
			IWebHelper webHelper)
		{
			_settingService = settingService;
			_scheduleTaskService = scheduleTaskService;
			_webHelper = webHelper;
		}

		#endregion
		#region Properties
		public override string GetConfigurationPageUrl()
		{
			// The admin route is appended directly to the store location, which nopCommerce
			// returns ending in a slash.
			return $"{_webHelper.GetStoreLocation()}Admin/CheckingDeliverySettings/Configure";
		}

		public Task<IList<string>> GetWidgetZonesAsync()
		{
			// Only this zone is returned, so the component renders in the admin header and nowhere
			// else.
			return Task.FromResult<IList<string>>(new List<string> { AdminWidgetZones.HeaderAfter });
		}

		public Type GetWidgetViewComponent(string widgetZone)
		{
			// The zone argument is ignored; every zone gets the same component.
			return typeof(CheckingDeliveryStatusViewComponent);
		}

		public bool HideInWidgetList => true;

		#endregion

		#region Methods

		/// <summary>
		/// Install the plugin
		/// </summary>
		/// <returns>A task that represents the asynchronous operation</returns>
		public override async Task InstallAsync()
		{
			await InstallLocaleResources.InstallAsync();

			// The plugin starts disabled, and every carrier flag left out here stays false until
			// configured. ChangeOrderStatusComplete is the one option switched on.
			await _settingService.SaveSettingAsync(new CheckingDeliveryStatusSettings
			{
				Enabled = false,
				SerialNumber = string.Empty,
				showDebugInfo = false,
				ChangeOrderStatusComplete = true
			});

			var widgetSettings = EngineContext.Current.Resolve<WidgetSettings>();
			// Checking first keeps a reinstall from adding the system name twice.
			if (!widgetSettings.ActiveWidgetSystemNames.Contains(PluginDescriptor.SystemName))
			{
				widgetSettings.ActiveWidgetSystemNames.Add(PluginDescriptor.SystemName);
				await _settingService.SaveSettingAsync(widgetSettings);
			}

			//schedule tasks
			var task = await _scheduleTaskService.GetTaskByTypeAsync(CheckingDeliveryStatusDefaults.TaskType);
			// A task is created only when none has this type, so a reinstall keeps any existing
			// task and its interval. 24 * 3600 = 86400 seconds, once a day, and StopOnError false
			// keeps it scheduled after a failed run.
			if (task == null)
			{
				await _scheduleTaskService.InsertTaskAsync(new ScheduleTask
				{
					Name = CheckingDeliveryStatusDefaults.TaskName,
					Seconds = 24 * 3600,
					Type = CheckingDeliveryStatusDefaults.TaskType,
					Enabled = true,
					StopOnError = false
				});
			}

			//the trial period counts from the first installation
			if (await _settingService.GetSettingByKeyAsync<DateTime?>(PluginLog.InstallDateSettingKey) == null)
				await _settingService.SetSettingAsync(PluginLog.InstallDateSettingKey, DateTime.UtcNow);

			// The base call comes after all setup steps, so it runs only if they all succeed.
			await base.InstallAsync();
		}

		/// <summary>
		/// Uninstall the plugin
		/// </summary>
		/// <returns>A task that represents the asynchronous operation</returns>
		public override async Task UninstallAsync()
		{
			await InstallLocaleResources.UnInstallAsync(PluginLog.SystemName);

			//schedule task
			var task = await _scheduleTaskService.GetTaskByTypeAsync(CheckingDeliveryStatusDefaults.TaskType);
			if (task != null)
				await _scheduleTaskService.DeleteTaskAsync(task);

			// Removes every stored property of CheckingDeliveryStatusSettings, including carrier
			// credentials.
			await _settingService.DeleteSettingAsync<CheckingDeliveryStatusSettings>();

			// Each legacy name gets the setting prefix and is lower-cased, so it can be compared
			// with stored keys regardless of case.
			var legacyStateKeys = CheckingDeliveryStatusDefaults.LegacySettingStateNames
				.Select(name => $"{SettingDefaults.Prefix}{name}".ToLowerInvariant())
				.ToList();

			// Loads every setting and filters in memory. Stored names are trimmed and lower-cased
			// so a key differing only in case or surrounding spaces still matches.
			var legacyStateSettings = (await _settingService.GetAllSettingsAsync())
				.Where(setting => legacyStateKeys.Contains(setting.Name.Trim().ToLowerInvariant()))
				.ToList();

			// The delete call is skipped when no legacy entry exists.
			if (legacyStateSettings.Any())
				await _settingService.DeleteSettingsAsync(legacyStateSettings);
			//settings Widget
			var widgetSettings = EngineContext.Current.Resolve<WidgetSettings>();
			if (widgetSettings.ActiveWidgetSystemNames.Contains(PluginDescriptor.SystemName))
			{
				widgetSettings.ActiveWidgetSystemNames.Remove(PluginDescriptor.SystemName);
				await _settingService.SaveSettingAsync(widgetSettings);
			}
			await base.UninstallAsync();
		}

		public override async Task UpdateAsync(string currentVersion, string targetVersion)
		{
			// Only locale resources change on update; settings, widget activation and the schedule
			// task are left as they are.
			await InstallLocaleResources.UpdateAsync();
		}

		#endregion
	}
}

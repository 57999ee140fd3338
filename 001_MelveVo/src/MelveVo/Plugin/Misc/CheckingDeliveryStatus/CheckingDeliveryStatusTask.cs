/*
 * Runs as the nopCommerce schedule task that InstallAsync registers. Each run returns at once
 * unless the plugin is found and installed. Otherwise it resolves the delivery status service and
 * runs SyncAsync. Any exception is caught and logged under the plugin's scope, so a failing sync
 * never fails the task run.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services;
using Nop.Core.Infrastructure;
using Nop.Services.Localization;
using Nop.Services.Logging;
using Nop.Services.Plugins;
using Nop.Services.ScheduleTasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
	public class CheckingDeliveryStatusTask : IScheduleTask
	{
		private readonly IPluginService _pluginService;

		public CheckingDeliveryStatusTask(IPluginService pluginService)
		{
			_pluginService = pluginService;
		}

		public async Task ExecuteAsync()
		{
			try
			{
				var plugin = await _pluginService.GetPluginDescriptorBySystemNameAsync<IPlugin>(PluginLog.SystemName);
				// Guards against runs where the task row remains but the plugin is missing or not
				// installed.
				if (plugin == null || !plugin.Installed)
					return;

				// Resolved from the engine on each run rather than injected.
				var checkingDeliveryStatusService = EngineContext.Current.Resolve<ICheckingDeliveryStatusService>();
				await checkingDeliveryStatusService.SyncAsync();
			}
			catch (Exception exc)
			{
				var logger = EngineContext.Current.Resolve<ILogger>();
				await logger.ErrorAsync(LocalizationDefaults.GeneralScopeCheckingDeliveryStatus, exc);
			}
		}
	}
}

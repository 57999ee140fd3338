/*
 * Scheduled task that runs a Stamps synchronization. It looks up the plugin descriptor for
 * PluginLog.SystemName among installed plugins and stops quietly if the descriptor is missing or
 * not marked installed. Otherwise it resolves IStampsService from the engine container on each run
 * and awaits SyncAsync.
 */
using System;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.StampsConnector.Services;
using Nop.Core.Infrastructure;
using Nop.Services.Logging;
using Nop.Services.Plugins;
using Nop.Services.ScheduleTasks;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    public class StampsEngineTask : IScheduleTask

    {
        #region Members
        private readonly IPluginService _accountPluginService;
        #endregion
        #region Ctor

        public StampsEngineTask(IPluginService pluginService)
        {
            _accountPluginService = pluginService;
        }

        #endregion
        #region Instance Methods

        public async Task ExecuteAsync()
        {
            try
            {
                var plugin = await
                        _accountPluginService.GetPluginDescriptorBySystemNameAsync<IPlugin>(PluginLog.SystemName,
                                                                                              LoadPluginsMode.InstalledOnly);


                if (plugin == null || !plugin.Installed)
                    return;

                await EngineContext.Current.Resolve<IStampsService>().SyncAsync();
            }
            catch (Exception ex)
            {
                // Any exception is logged with an empty message and not rethrown, so a failed
                // lookup or sync does not leave ExecuteAsync.
                await EngineContext.Current.Resolve<ILogger>().ErrorAsync("", ex);
            }            
        }

        #endregion
    }
}

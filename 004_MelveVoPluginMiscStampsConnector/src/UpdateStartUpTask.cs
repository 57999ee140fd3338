using Nop.Core.Infrastructure;
using Nop.Core.Plugins;
using Nop.Services.Plugins;
using Nop.Services.Tasks;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    /// <summary>
    /// Startup task that updates the type of the tracking schedule task
    /// </summary>
    public class UpdateStartUpTask : IStartupTask
    {
        #region Methods

        /// <summary>
        /// Executes a task
        /// </summary>
        public void Execute()
        {
            var pluginDescriptor = EngineContext.Current.Resolve<IPluginFinder>().GetPluginDescriptorBySystemName(PluginLog.SystemName, LoadPluginsMode.InstalledOnly);
            if (pluginDescriptor == null || !pluginDescriptor.Installed)
                return;

            var scheduleTaskService = EngineContext.Current.Resolve<IScheduleTaskService>();
            var taskTrackings = scheduleTaskService.GetTaskByType("MelveVo.Plugin.Misc.StampsConnector.Services.TrackingTask");
            if (taskTrackings != null)
            {
                taskTrackings.Type = "MelveVo.Plugin.Misc.StampsConnector.Services.TrakingTask";
                scheduleTaskService.UpdateTask(taskTrackings);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets order of this startup task implementation
        /// </summary>
        /// <remarks>0 first, int.MaxValue - last</remarks>
        public int Order => 100;

        #endregion
    }
}

/*
 * At application startup, if this plugin is installed, it looks up a scheduled task by one
 * decrypted type name, rewrites the task's type to a second decrypted value and saves it; services
 * are resolved through EngineContext.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus;
using Nop.Core.Domain.Tasks;
using Nop.Core.Infrastructure;
using Nop.Core.Plugins;
using Nop.Services.Plugins;
using Nop.Services.Tasks;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
    public class UpdateStartUpTask : Nop.Core.Infrastructure.IStartupTask
    {
        public void Execute()
        {
            IPluginFinder pluginFinder = EngineContext.Current.Resolve<IPluginFinder>();
            PluginDescriptor pluginDescriptor = pluginFinder.GetPluginDescriptorBySystemName(PluginLog.SystemName, Nop.Core.Plugins.LoadPluginsMode.InstalledOnly);
            // A missing or uninstalled plugin returns early, so no task is touched.
            if (pluginDescriptor == null || !pluginDescriptor.Installed)
            {
                return;
            }

            IScheduleTaskService scheduleTaskService = EngineContext.Current.Resolve<IScheduleTaskService>();
            ScheduleTask scheduleTask = scheduleTaskService.GetTaskByType(Strings.Decrypt("窌㈈Ḍ㼂⓾⋘❐㔘᷂允", 63571));
            // No task registered under that type means nothing is updated.
            if (scheduleTask != null)
            {
                // The key differs from the lookup call, so the stored type can differ from the one
                // searched.
                scheduleTask.Type = Strings.Decrypt("窌㈈Ḍ㼂⓾⋘❐㔘᷂允", 61489);
                scheduleTaskService.UpdateTask(scheduleTask);
            }
        }

        /// <summary>
        /// Sets this task's place relative to other startup tasks' Order values.
        /// </summary>
        public int Order => 100;
    }
}

// Stand-in for the host platform's plugin, widget and schedule-task services.
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core.Domain.Cms;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.ScheduleTasks;
using Nop.Core.Infrastructure;
using Nop.Data;
using Nop.Services.Configuration;

namespace Nop.Services.Plugins
{
    public interface IPlugin
    {
        string GetConfigurationPageUrl();
        PluginDescriptor PluginDescriptor { get; set; }
        Task InstallAsync();
        Task UninstallAsync();
        Task UpdateAsync(string currentVersion, string targetVersion);
    }

    public abstract class BasePlugin : IPlugin
    {
        public virtual string GetConfigurationPageUrl() => null;

        public virtual PluginDescriptor PluginDescriptor { get; set; }

        public virtual Task InstallAsync() => Task.CompletedTask;

        public virtual Task UninstallAsync() => Task.CompletedTask;

        public virtual Task UpdateAsync(string currentVersion, string targetVersion) => Task.CompletedTask;
    }

    public enum LoadPluginsMode
    {
        All,
        InstalledOnly,
        NotInstalledOnly
    }

    /// <summary>A plugin as its plugin.json describes it, with the assembly and plugin class the host found for it</summary>
    public class PluginDescriptor
    {
        public string Group { get; set; }
        public string FriendlyName { get; set; }
        public string SystemName { get; set; }
        public string Version { get; set; }
        public string Author { get; set; }
        public int DisplayOrder { get; set; }
        public string FileName { get; set; }
        public string Description { get; set; }
        public bool Installed { get; set; }
        public Assembly ReferencedAssembly { get; set; }
        public Type PluginType { get; set; }

        /// <summary>Reads a plugin folder's plugin.json and loads the assembly it names</summary>
        public static PluginDescriptor Load(string pluginJsonPath)
        {
            var descriptor = JsonSerializer.Deserialize<PluginDescriptor>(File.ReadAllText(pluginJsonPath));
            descriptor.ReferencedAssembly = Assembly.Load(Path.GetFileNameWithoutExtension(descriptor.FileName));
            descriptor.PluginType = descriptor.ReferencedAssembly.GetTypes()
                .First(t => typeof(IPlugin).IsAssignableFrom(t) && t is { IsClass: true, IsAbstract: false });
            return descriptor;
        }

        public T Instance<T>(IServiceProvider serviceProvider) where T : class, IPlugin
        {
            var instance = (T)ActivatorUtilities.CreateInstance(serviceProvider, PluginType);
            instance.PluginDescriptor = this;
            return instance;
        }
    }

    /// <summary>The plugins the host found at start</summary>
    public class PluginRegistry
    {
        public PluginRegistry(IEnumerable<PluginDescriptor> descriptors)
        {
            Descriptors = descriptors.OrderBy(d => d.Group).ThenBy(d => d.DisplayOrder).ToList();
        }

        public IList<PluginDescriptor> Descriptors { get; }
    }

    public interface IPluginService
    {
        Task<PluginDescriptor> GetPluginDescriptorBySystemNameAsync<TPlugin>(string systemName, LoadPluginsMode loadMode = LoadPluginsMode.InstalledOnly, Customer customer = null, int storeId = 0) where TPlugin : class, IPlugin;
        Task<IList<PluginDescriptor>> GetPluginDescriptorsAsync<TPlugin>(LoadPluginsMode loadMode = LoadPluginsMode.InstalledOnly) where TPlugin : class, IPlugin;
        Task<IList<TPlugin>> GetPluginsAsync<TPlugin>(LoadPluginsMode loadMode = LoadPluginsMode.InstalledOnly) where TPlugin : class, IPlugin;
        Task InstallPluginAsync(PluginDescriptor descriptor);
        Task UninstallPluginAsync(PluginDescriptor descriptor);
        Task UpdatePluginsAsync();
    }

    public class PluginService : IPluginService
    {
        private readonly PluginRegistry _registry;
        private readonly IRepository<InstalledPlugin> _installedRepository;
        private readonly IServiceProvider _serviceProvider;

        public PluginService(PluginRegistry registry, IRepository<InstalledPlugin> installedRepository, IServiceProvider serviceProvider)
        {
            _registry = registry;
            _installedRepository = installedRepository;
            _serviceProvider = serviceProvider;
        }

        private async Task<IList<PluginDescriptor>> RefreshAsync()
        {
            var installed = (await _installedRepository.GetAllAsync()).Select(p => p.SystemName).ToHashSet();
            foreach (var descriptor in _registry.Descriptors)
                descriptor.Installed = installed.Contains(descriptor.SystemName);
            return _registry.Descriptors;
        }

        private static bool Fits(PluginDescriptor descriptor, LoadPluginsMode loadMode) => loadMode switch
        {
            LoadPluginsMode.InstalledOnly => descriptor.Installed,
            LoadPluginsMode.NotInstalledOnly => !descriptor.Installed,
            _ => true
        };

        /// <summary>
        /// customer and storeId are ignored in this stub. nopCommerce's service also drops plugins
        /// limited to other customer roles or other stores.
        /// </summary>
        public async Task<PluginDescriptor> GetPluginDescriptorBySystemNameAsync<TPlugin>(string systemName, LoadPluginsMode loadMode = LoadPluginsMode.InstalledOnly, Customer customer = null, int storeId = 0) where TPlugin : class, IPlugin
        {
            return (await GetPluginDescriptorsAsync<TPlugin>(loadMode)).FirstOrDefault(d => d.SystemName.Equals(systemName, StringComparison.InvariantCultureIgnoreCase));
        }

        public async Task<IList<PluginDescriptor>> GetPluginDescriptorsAsync<TPlugin>(LoadPluginsMode loadMode = LoadPluginsMode.InstalledOnly) where TPlugin : class, IPlugin
        {
            return (await RefreshAsync()).Where(d => Fits(d, loadMode) && typeof(TPlugin).IsAssignableFrom(d.PluginType)).ToList();
        }

        public async Task<IList<TPlugin>> GetPluginsAsync<TPlugin>(LoadPluginsMode loadMode = LoadPluginsMode.InstalledOnly) where TPlugin : class, IPlugin
        {
            return (await GetPluginDescriptorsAsync<TPlugin>(loadMode)).Select(d => d.Instance<TPlugin>(_serviceProvider)).ToList();
        }

        /// <summary>
        /// This stub installs the plugin at once, within the calling request. nopCommerce marks a
        /// plugin for installation and installs it at the next application start.
        /// </summary>
        public async Task InstallPluginAsync(PluginDescriptor descriptor)
        {
            if ((await RefreshAsync()).Single(d => d == descriptor).Installed)
                return;
            _serviceProvider.GetRequiredService<Nop.Data.Migrations.MigrationManager>().ApplyUpMigrations(descriptor.ReferencedAssembly);
            await descriptor.Instance<IPlugin>(_serviceProvider).InstallAsync();
            await _installedRepository.InsertAsync(new InstalledPlugin { SystemName = descriptor.SystemName, Version = descriptor.Version });
            descriptor.Installed = true;
        }

        /// <summary>
        /// This stub uninstalls the plugin at once, within the calling request. nopCommerce marks a
        /// plugin for uninstallation and removes it at the next application start.
        /// </summary>
        public async Task UninstallPluginAsync(PluginDescriptor descriptor)
        {
            if (!(await RefreshAsync()).Single(d => d == descriptor).Installed)
                return;
            await descriptor.Instance<IPlugin>(_serviceProvider).UninstallAsync();
            _serviceProvider.GetRequiredService<Nop.Data.Migrations.MigrationManager>().ApplyDownMigrations(descriptor.ReferencedAssembly);
            await _installedRepository.DeleteAsync(p => p.SystemName == descriptor.SystemName);
            descriptor.Installed = false;
        }

        /// <summary>Calls UpdateAsync on each installed plugin whose version differs from the one it was installed at</summary>
        public async Task UpdatePluginsAsync()
        {
            // This stub runs no migrations during an update. nopCommerce applies the plugin's new
            // up-migrations before calling its UpdateAsync.
            foreach (var record in await _installedRepository.GetAllAsync())
            {
                var descriptor = _registry.Descriptors.FirstOrDefault(d => d.SystemName == record.SystemName);
                if (descriptor == null || descriptor.Version == record.Version)
                    continue;
                await descriptor.Instance<IPlugin>(_serviceProvider).UpdateAsync(record.Version, descriptor.Version);
                record.Version = descriptor.Version;
                await _installedRepository.UpdateAsync(record);
            }
        }
    }
}

namespace Nop.Services.Cms
{
    using Nop.Services.Plugins;

    public interface IWidgetPlugin : IPlugin
    {
        Task<IList<string>> GetWidgetZonesAsync();
        /// <summary>A widget of the older form names its view component instead (GetWidgetViewComponentName) and has none here</summary>
        Type GetWidgetViewComponent(string widgetZone) => null;
        bool HideInWidgetList { get; }
    }

    public interface IWidgetPluginManager
    {
        Task<IList<IWidgetPlugin>> LoadActivePluginsAsync(string widgetZone);
    }

    /// <summary>Installed widget plugins that WidgetSettings activates and that name the zone</summary>
    public class WidgetPluginManager : IWidgetPluginManager
    {
        private readonly IPluginService _pluginService;
        private readonly ISettingService _settingService;

        public WidgetPluginManager(IPluginService pluginService, ISettingService settingService)
        {
            _pluginService = pluginService;
            _settingService = settingService;
        }

        public async Task<IList<IWidgetPlugin>> LoadActivePluginsAsync(string widgetZone)
        {
            var active = (await _settingService.LoadSettingAsync<WidgetSettings>()).ActiveWidgetSystemNames;
            var result = new List<IWidgetPlugin>();
            foreach (var plugin in await _pluginService.GetPluginsAsync<IWidgetPlugin>())
            {
                if (active.Contains(plugin.PluginDescriptor.SystemName, StringComparer.InvariantCultureIgnoreCase)
                    && (await plugin.GetWidgetZonesAsync()).Contains(widgetZone, StringComparer.InvariantCultureIgnoreCase))
                    result.Add(plugin);
            }
            return result;
        }
    }
}

namespace Nop.Services.ScheduleTasks
{
    public interface IScheduleTask
    {
        Task ExecuteAsync();
    }

    public interface IScheduleTaskService
    {
        Task<ScheduleTask> GetTaskByIdAsync(int taskId);
        Task<ScheduleTask> GetTaskByTypeAsync(string type);
        Task<IList<ScheduleTask>> GetAllTasksAsync(bool showHidden = false);
        Task InsertTaskAsync(ScheduleTask task);
        Task UpdateTaskAsync(ScheduleTask task);
        Task DeleteTaskAsync(ScheduleTask task);
    }

    public class ScheduleTaskService : IScheduleTaskService
    {
        private readonly IRepository<ScheduleTask> _taskRepository;

        public ScheduleTaskService(IRepository<ScheduleTask> taskRepository)
        {
            _taskRepository = taskRepository;
        }

        public Task<ScheduleTask> GetTaskByIdAsync(int taskId) => _taskRepository.GetByIdAsync(taskId);

        public async Task<ScheduleTask> GetTaskByTypeAsync(string type) =>
            string.IsNullOrWhiteSpace(type) ? null : await _taskRepository.Table.FirstOrDefaultAsync(t => t.Type == type);

        public Task<IList<ScheduleTask>> GetAllTasksAsync(bool showHidden = false) =>
            _taskRepository.GetAllAsync(q => q.Where(t => showHidden || t.Enabled).OrderByDescending(t => t.Seconds));

        public Task InsertTaskAsync(ScheduleTask task) => _taskRepository.InsertAsync(task);

        public Task UpdateTaskAsync(ScheduleTask task) => _taskRepository.UpdateAsync(task);

        public Task DeleteTaskAsync(ScheduleTask task) => _taskRepository.DeleteAsync(task);
    }

    /// <summary>Runs one schedule task in a scope of its own, as the host's task thread does</summary>
    public class ScheduleTaskRunner
    {
        private readonly IServiceScopeFactory _scopeFactory;

        public ScheduleTaskRunner(IServiceScopeFactory scopeFactory)
        {
            _scopeFactory = scopeFactory;
        }

        public static Type FindType(string typeName) =>
            Type.GetType(typeName)
            ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName.Split(',')[0].Trim())).FirstOrDefault(t => t != null);

        public async Task RunAsync(int taskId)
        {
            using var scope = _scopeFactory.CreateScope();
            NopEngine.SetAmbientScope(scope.ServiceProvider);
            var taskService = scope.ServiceProvider.GetRequiredService<IScheduleTaskService>();
            var task = await taskService.GetTaskByIdAsync(taskId);
            if (task == null)
                return;
            task.LastStartUtc = DateTime.UtcNow;
            await taskService.UpdateTaskAsync(task);
            try
            {
                var type = FindType(task.Type) ?? throw new InvalidOperationException($"Schedule task type '{task.Type}' is not found");
                var instance = (IScheduleTask)ActivatorUtilities.CreateInstance(scope.ServiceProvider, type);
                await instance.ExecuteAsync();
                task.LastSuccessUtc = DateTime.UtcNow;
            }
            catch (Exception exception)
            {
                if (task.StopOnError)
                    task.Enabled = false;
                await scope.ServiceProvider.GetRequiredService<Nop.Services.Logging.ILogger>()
                    .ErrorAsync($"Error while running the '{task.Name}' schedule task. {exception.Message}", exception);
            }
            finally
            {
                task.LastEndUtc = DateTime.UtcNow;
                await taskService.UpdateTaskAsync(task);
                NopEngine.SetAmbientScope(null);
            }
        }
    }
}

// Stand-in for the host platform's start-up: the database, the seed, plugin installation and the schedule-task thread.
using System.Text.Json;
using LinqToDB.Data;
using Nop.Core;
using Nop.Core.Domain.ScheduleTasks;
using Nop.Core.Infrastructure;
using Nop.Data;
using Nop.Services.Plugins;
using Nop.Services.ScheduleTasks;

namespace Host;

public static class HostSetup
{
    /// <summary>Creates the host's tables; on a new database loads the seed and installs every plugin; then updates plugins whose version changed</summary>
    public static async Task StartAsync(IServiceProvider services, string seedPath)
    {
        var dataSettings = services.GetRequiredService<NopDataSettings>();
        var isNew = !File.Exists(dataSettings.DatabasePath);
        Directory.CreateDirectory(Path.GetDirectoryName(dataSettings.DatabasePath)!);
        Directory.CreateDirectory(services.GetRequiredService<INopFileProvider>().MapPath("Logs"));

        using var scope = services.CreateScope();
        NopEngine.SetAmbientScope(scope.ServiceProvider);
        var connection = scope.ServiceProvider.GetRequiredService<NopDataConnection>();
        foreach (var type in EntityTypes)
            connection.CreateTableIfNotExists(type);

        var pluginService = scope.ServiceProvider.GetRequiredService<IPluginService>();
        // On a new database this stub loads the seed and installs every plugin not yet installed,
        // all at start, whereas nopCommerce creates its database and installs plugins through its
        // installation page.
        if (isNew)
        {
            LoadSeed(connection, seedPath);
            foreach (var descriptor in await pluginService.GetPluginDescriptorsAsync<IPlugin>(LoadPluginsMode.NotInstalledOnly))
                await pluginService.InstallPluginAsync(descriptor);
        }
        await pluginService.UpdatePluginsAsync();
        NopEngine.SetAmbientScope(null);
    }

    private static IEnumerable<Type> EntityTypes =>
        typeof(BaseEntity).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(BaseEntity)) && !t.IsAbstract);

    /// <summary>The seed is one JSON object: each property names a host entity type and holds its rows, ids included</summary>
    private static void LoadSeed(NopDataConnection connection, string seedPath)
    {
        using var document = JsonDocument.Parse(File.ReadAllText(seedPath));
        foreach (var table in document.RootElement.EnumerateObject())
        {
            var type = EntityTypes.FirstOrDefault(t => t.Name == table.Name) ?? throw new InvalidOperationException($"The seed names an unknown entity '{table.Name}'");
            var rows = table.Value.Deserialize(typeof(List<>).MakeGenericType(type));
            typeof(HostSetup).GetMethod(nameof(Insert), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)!
                .MakeGenericMethod(type).Invoke(null, new[] { connection, rows });
        }
    }

    private static void Insert<T>(NopDataConnection connection, List<T> rows) where T : BaseEntity =>
        connection.BulkCopy(new BulkCopyOptions { KeepIdentity = true }, rows);
}

/// <summary>Runs the enabled schedule tasks that are due: at start, then every Host:TaskCheckSeconds</summary>
public class ScheduleTaskHostedService : BackgroundService
{
    private readonly IServiceProvider _services;
    private readonly IConfiguration _configuration;

    public ScheduleTaskHostedService(IServiceProvider services, IConfiguration configuration)
    {
        _services = services;
        _configuration = configuration;
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        if (!_configuration.GetValue("Host:RunTasks", true))
            return;
        var interval = TimeSpan.FromSeconds(_configuration.GetValue("Host:TaskCheckSeconds", 30));
        var runner = _services.GetRequiredService<ScheduleTaskRunner>();
        while (!stoppingToken.IsCancellationRequested)
        {
            IList<ScheduleTask> tasks;
            using (var scope = _services.CreateScope())
                tasks = await scope.ServiceProvider.GetRequiredService<IScheduleTaskService>().GetAllTasksAsync();
            // All tasks are polled on one shared interval, so a due task can start up to that
            // interval late, whereas nopCommerce gives each task its own timer.
            foreach (var task in tasks.Where(t => t.LastStartUtc == null || t.LastStartUtc.Value.AddSeconds(t.Seconds) <= DateTime.UtcNow))
                await runner.RunAsync(task.Id);
            await Task.Delay(interval, stoppingToken);
        }
    }
}

// Stand-in for the host platform's web application (the start): it loads the plugins found under Plugins/*/plugin.json,
// runs their INopStartup, installs them on a new database seeded from a JSON file, serves their controllers, views and
// widgets, publishes the host events they consume and runs their schedule tasks.
using Host;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Nop.Core.Infrastructure;
using Nop.Data;
using Nop.Services.Authentication.External;
using Nop.Services.Plugins;
using Nop.Web.Framework;
using Nop.Web.Framework.Infrastructure.Extensions;
using Nop.Web.Framework.Mvc.Routing;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
var root = AppContext.BaseDirectory;
var databasePath = Path.GetFullPath(builder.Configuration["Host:Database"] ?? Path.Combine(root, "App_Data", "host.db"));
var seedPath = Path.GetFullPath(builder.Configuration["Host:Seed"] ?? Path.Combine(root, "seed.sample.json"));

var plugins = new PluginRegistry(Directory.GetFiles(Path.Combine(root, "Plugins"), "plugin.json", SearchOption.AllDirectories).Select(PluginDescriptor.Load));
var pluginTypes = plugins.Descriptors.SelectMany(d => d.ReferencedAssembly.GetTypes()).Where(t => t is { IsClass: true, IsAbstract: false }).ToList();

builder.Services.AddNopServices(new NopDataSettings(databasePath), root, plugins);
var mvc = builder.Services.AddControllersWithViews().AddRazorRuntimeCompilation();
foreach (var assembly in plugins.Descriptors.Select(d => d.ReferencedAssembly).Distinct())
{
    if (mvc.PartManager.ApplicationParts.OfType<AssemblyPart>().All(p => p.Assembly != assembly))
        mvc.PartManager.ApplicationParts.Add(new AssemblyPart(assembly));
}
builder.Services.AddAuthentication(NopAuthenticationDefaults.AuthenticationScheme)
    .AddCookie(NopAuthenticationDefaults.AuthenticationScheme, options =>
    {
        options.LoginPath = "/login";
        options.Cookie.Name = ".Nop.Authentication";
    })
    .AddExternalAuthentication(pluginTypes);
builder.Services.AddHttpClient();
builder.Services.AddHostedService<ScheduleTaskHostedService>();

var startups = pluginTypes.Where(t => typeof(INopStartup).IsAssignableFrom(t)).Select(t => (INopStartup)Activator.CreateInstance(t)).OrderBy(s => s.Order).ToList();
foreach (var startup in startups)
    startup.ConfigureServices(builder.Services, builder.Configuration);

var app = builder.Build();
EngineContext.Replace(new NopEngine(app.Services));
await HostSetup.StartAsync(app.Services, seedPath);

// the plugins' static files (Plugins/<folder>/...), as the host serves them
app.UseStaticFiles(new StaticFileOptions { FileProvider = new Microsoft.Extensions.FileProviders.PhysicalFileProvider(Path.Combine(root, "Plugins")), RequestPath = "/Plugins" });
app.UseRouting();
app.UseSession();
app.UseAuthentication();
app.UseAuthorization();
foreach (var startup in startups)
    startup.Configure(app);

foreach (var routeProvider in pluginTypes.Where(t => typeof(IRouteProvider).IsAssignableFrom(t)).Select(t => (IRouteProvider)Activator.CreateInstance(t)).OrderByDescending(p => p.Priority))
    routeProvider.RegisterRoutes(app);
// Products are routed under a fixed product/ prefix, whereas nopCommerce resolves a bare {SeName}
// slug through its URL records.
app.MapControllerRoute("Product", "product/{SeName}", new { controller = "Product", action = "ProductDetails" });
app.MapControllerRoute("areaRoute", "{area:exists}/{controller=Home}/{action=Index}/{id?}");
app.MapControllerRoute("default", "{controller=Home}/{action=Index}/{id?}");

app.Run();

public partial class Program
{
}

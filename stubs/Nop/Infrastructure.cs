// Stand-in for the host platform's service registration: the host's services, the plugins' settings classes and consumers.
using System.Reflection;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core;
using Nop.Core.Caching;
using Nop.Core.Configuration;
using Nop.Core.Events;
using Nop.Core.Infrastructure;
using Nop.Data;
using Nop.Services.Catalog;
using Nop.Services.Cms;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Customers;
using Nop.Services.Directory;
using Nop.Services.Discounts;
using Nop.Services.Events;
using Nop.Services.Localization;
using Nop.Services.Logging;
using Nop.Services.Media;
using Nop.Services.Messages;
using Nop.Services.Orders;
using Nop.Services.Plugins;
using Nop.Services.ScheduleTasks;
using Nop.Services.Security;
using Nop.Services.Seo;
using Nop.Services.Stores;
using Nop.Services.Tax;
using Nop.Web.Framework;
using Nop.Web.Framework.Themes;

namespace Nop.Web.Framework.Infrastructure.Extensions
{
    public static class ServiceCollectionExtensions
    {
        /// <summary>Registers the host's services, every settings class and every event consumer of the given assemblies</summary>
        public static void AddNopServices(this IServiceCollection services, NopDataSettings dataSettings, string contentRoot, PluginRegistry plugins)
        {
            // Only the services below are registered, a small part of nopCommerce's set, so a
            // plugin type that asks for any other host service fails to resolve here.
            services.AddHttpContextAccessor();
            services.AddSingleton(dataSettings);
            services.AddSingleton(plugins);
            services.AddSingleton<INopFileProvider>(new NopFileProvider(contentRoot));
            services.AddSingleton<IStaticCacheManager, MemoryCacheManager>();
            services.AddSingleton<ScheduleTaskRunner>();
            services.AddScoped<NopDataConnection>();
            services.AddScoped(typeof(IRepository<>), typeof(EntityRepository<>));
            services.AddScoped<ISettingService, SettingService>();
            services.AddScoped<ILogger, DefaultLogger>();
            services.AddScoped<IGenericAttributeService, GenericAttributeService>();
            services.AddScoped<IStoreService, StoreService>();
            services.AddScoped<ICustomerService, CustomerService>();
            services.AddScoped<IPermissionService, PermissionService>();
            services.AddScoped<INotificationService, NotificationService>();
            services.AddScoped<IEventPublisher, EventPublisher>();
            services.AddScoped<ILanguageService, LanguageService>();
            services.AddScoped<ILocalizationService, LocalizationService>();
            services.AddScoped<IPluginService, PluginService>();
            services.AddScoped<IWidgetPluginManager, WidgetPluginManager>();
            services.AddScoped<IScheduleTaskService, ScheduleTaskService>();
            services.AddScoped<IProductService, ProductService>();
            services.AddScoped<IPriceFormatter, PriceFormatter>();
            services.AddScoped<ICurrencyService, CurrencyService>();
            services.AddScoped<ITaxService, TaxService>();
            services.AddScoped<IDiscountService, DiscountService>();
            services.AddScoped<IShoppingCartService, ShoppingCartService>();
            services.AddScoped<IOrderTotalCalculationService, OrderTotalCalculationService>();
            services.AddScoped<IOrderService, OrderService>();
            services.AddScoped<IOrderProcessingService, OrderProcessingService>();
            services.AddScoped<Nop.Services.Shipping.IShipmentService, Nop.Services.Shipping.ShipmentService>();
            services.AddScoped<IPictureService, PictureService>();
            services.AddScoped<IAddressService, AddressService>();
            services.AddScoped<ICountryService, CountryService>();
            services.AddScoped<IStateProvinceService, StateProvinceService>();
            services.AddScoped<IMeasureService, MeasureService>();
            services.AddScoped<IProductAttributeFormatter, ProductAttributeFormatter>();
            services.AddScoped<Nop.Services.Shipping.IShippingService, Nop.Services.Shipping.ShippingService>();
            services.AddScoped<Nop.Services.Shipping.IShippingPluginManager, Nop.Services.Shipping.ShippingPluginManager>();
            services.AddScoped<Nop.Web.Areas.Admin.Factories.ICommonModelFactory, Nop.Web.Areas.Admin.Factories.CommonModelFactory>();
            services.AddScoped<IUrlRecordService, UrlRecordService>();
            services.AddScoped<WebWorkContext>();
            services.AddScoped<IWorkContext>(sp => sp.GetRequiredService<WebWorkContext>());
            services.AddScoped<IStoreContext, WebStoreContext>();
            services.AddScoped<IWebHelper, WebHelper>();
            services.AddScoped<IThemeContext, ThemeContext>();
            Nop.Services.Authentication.External.ExternalAuthenticationExtensions.AddExternalAuthenticationServices(services);

            // Settings classes and consumers are sought only in the assembly that defines
            // ISettings and in the plugins' assemblies, whereas nopCommerce's type finder scans
            // every loaded assembly.
            var assemblies = new[] { typeof(ISettings).Assembly }.Concat(plugins.Descriptors.Select(d => d.ReferencedAssembly)).Distinct().ToList();
            Nop.Data.Migrations.MigrationManager.Register(services, dataSettings, assemblies);
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()).Where(t => t is { IsClass: true, IsAbstract: false }))
            {
                if (typeof(ISettings).IsAssignableFrom(type))
                {
                    services.AddScoped(type, sp =>
                    {
                        var store = sp.GetRequiredService<IStoreContext>().GetCurrentStoreAsync().Result;
                        return sp.GetRequiredService<ISettingService>().LoadSettingAsync(type, store?.Id ?? 0).Result;
                    });
                }

                foreach (var consumer in type.GetInterfaces().Where(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IConsumer<>)))
                    services.AddScoped(consumer, type);
            }
        }
    }
}

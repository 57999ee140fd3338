using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.USPS;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Data;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core.Infrastructure;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Infrastructure;

/// <summary>
/// Represents object for the configuring services on application startup
/// </summary>
public class NopStartup : INopStartup
{
    /// <summary>
    /// Added custom services
    /// </summary>
    /// <param name="services">Collection of service descriptors</param>
    /// <param name="configuration">Configuration root of the application</param>
    public void ConfigureServices(IServiceCollection services, IConfiguration configuration)
    {
        services.AddScoped<TestDataPlugin>();
        services.AddScoped<ZENDATRALogger>(_ => new ZENDATRALogger(true));
        services.AddScoped<ICheckingDeliveryStatusService, CheckingDeliveryStatusService>();
        services.AddScoped<ICheckingDeliveryOrderProcessingService, CheckingDeliveryOrderProcessingService>();
        services.AddScoped<ICheckingDeliveryStatusStateService, CheckingDeliveryStatusStateService>();

        services.AddScoped<USPSAuthenticationService>();
        services.AddScoped<IUSPSDeliveryCheker, USPSDeliveryCheker>();

        services.AddScoped<IUPSDeliveryCheker, UPSDeliveryCheker>();
        services.AddScoped<IFedExDeliveryCheker, FedExDeliveryCheker>();

        services.AddScoped<ICanadaPostDeliveryCheker, CanadaPostDeliveryChekerPOST>();
        services.AddScoped<ICanparDeliveryCheker, CanparDeliveryCheker>();
        services.AddScoped<IPurolatorDeliveryCheker, PurolatorDeliveryCheker>();
        
        services.AddScoped<IAustraliaPostDeliveryCheker, AustraliaPostDeliveryCheker>();
        
        services.AddScoped<IRoyalMailDeliveryCheker, RoyalMailDeliveryCheker>();
        services.AddScoped<IDHLDeliveryCheker, DHLDeliveryCheker>();
        services.AddScoped<IDHLUnifiedDeliveryCheker, DHLUnifiedDeliveryCheker>();
        
        services.AddScoped<IDPDDeliveryCheker, DPDDeliveryCheker>();
        services.AddScoped<IFastwayDeliveryCheker, FastwayDeliveryCheker>();
        services.AddScoped<ILeopardsDeliveryCheker, LeopardsDeliveryCheker>();
    }

    /// <summary>
    /// Configure the using of added middleware
    /// </summary>
    /// <param name="application">Builder for configuring an application's request pipeline</param>
    public void Configure(IApplicationBuilder application)
    {
    }

    /// <summary>
    /// Gets order of this startup configuration implementation
    /// </summary>
    public int Order => 11;
}

// Stand-in for every outside server the plugins call (carriers' tracking APIs, the postage service, sign-in
// providers): a plain HTTP proxy port (CONNECT tunnels go to the TLS port; absolute-form http requests are served
// here) and a TLS port presenting, per SNI host name, a certificate signed by a CA minted at start and written to a
// file. Requests are routed by host name to each service's handlers, which work on the records of a JSON data file.
using System.Net;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Server.Kestrel.Https;
using Remote;

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
var settings = builder.Configuration.GetSection("Remote");
var proxyPort = settings.GetValue("ProxyPort", 5090);
var tlsPort = settings.GetValue("TlsPort", 5091);
var caFile = Path.GetFullPath(settings["CaFile"] ?? Path.Combine(AppContext.BaseDirectory, "remote-ca.pem"));
var dataFile = Path.GetFullPath(settings["Data"] ?? Path.Combine(AppContext.BaseDirectory, "remote.sample.json"));

builder.Services.AddSingleton(RemoteData.Load(dataFile));
builder.Services.AddSingleton<Tokens>();
// answers are written with their members named as each service names them, and absent members left out
builder.Services.ConfigureHttpJsonOptions(options =>
{
    options.SerializerOptions.PropertyNamingPolicy = null;
    options.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
});

// the servers stood in for, one line each
builder.Services.AddSingleton<IRemoteService, Usps>();
builder.Services.AddSingleton<IRemoteService, Ups>();
builder.Services.AddSingleton<IRemoteService, FedEx>();
builder.Services.AddSingleton<IRemoteService, CanadaPost>();
builder.Services.AddSingleton<IRemoteService, Purolator>();
builder.Services.AddSingleton<IRemoteService, AustraliaPost>();
builder.Services.AddSingleton<IRemoteService, DhlUnified>();
builder.Services.AddSingleton<IRemoteService, Dpd>();
builder.Services.AddSingleton<IRemoteService, Fastway>();
builder.Services.AddSingleton<IRemoteService, Leopards>();
builder.Services.AddSingleton<IRemoteService, Stamps>();
builder.Services.AddSingleton<IRemoteService, SignInProviders>();

var certificates = new Certificates(caFile);
builder.WebHost.ConfigureKestrel(kestrel =>
{
    kestrel.Listen(IPAddress.Loopback, proxyPort, listen => listen.Use(next => connection => Proxy.ServeAsync(connection, next, tlsPort)));
    kestrel.Listen(IPAddress.Loopback, tlsPort, listen => listen.UseHttps(new HttpsConnectionAdapterOptions
    {
        ServerCertificateSelector = (_, name) => certificates.For(name)
    }));
});

var app = builder.Build();
foreach (var service in app.Services.GetServices<IRemoteService>())
{
    foreach (var host in service.Hosts)
        certificates.For(host);
    service.Map(app.MapGroup("").RequireHost(service.Hosts));
}
app.MapFallback(context =>
{
    context.Response.StatusCode = StatusCodes.Status404NotFound;
    return context.Response.WriteAsync($"No stand-in answers {context.Request.Host}{context.Request.Path}");
});

app.Run();

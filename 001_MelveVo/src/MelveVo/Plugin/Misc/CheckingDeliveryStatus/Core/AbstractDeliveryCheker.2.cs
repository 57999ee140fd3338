/*
 * Shared base for delivery checkers: it holds the HTTP client factory, logger and settings, and
 * gives helpers that build query URIs, parse XML responses and write delivery details to the debug
 * log. The debug flag is read from the settings once, in the constructor, and LogMessageAsync
 * checks it before every write. The XML failure dump and WriteDeliveryInformationAsync therefore
 * print only when it is on. LoadXDocumentFromStreamAsync returns null instead of throwing.
 */
using System.Collections.Specialized;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

public abstract class AbstractDeliveryCheker
{
    protected readonly IHttpClientFactory _httpClientFactory;
    protected readonly ILogger _logger;
    protected readonly CheckingDeliveryStatusSettings _checkingDeliveryStatusSettings;
    /// <summary>
    /// Copied once in the constructor, so later changes to the settings object don't reach an
    /// existing checker.
    /// </summary>
    protected readonly bool showDebugInfo;
    private readonly ZENDATRALogger _zendatraLogger;
    protected bool IsRegisted = false;

    public AbstractDeliveryCheker(
        IHttpClientFactory httpClientFactory,
        ILogger logger,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        _httpClientFactory = httpClientFactory;
        _logger = logger;
        _checkingDeliveryStatusSettings = checkingDeliveryStatusSettings;
        showDebugInfo = checkingDeliveryStatusSettings.showDebugInfo;
        // Taken from a new TestDataPlugin instance when the checker is built, and not refreshed
        // after that.
        IsRegisted = new TestDataPlugin().IsRegisted;
        _zendatraLogger = new ZENDATRALogger(showDebugInfo);
    }

    protected async Task LogMessageAsync(string message)
    {
        if (showDebugInfo && _zendatraLogger != null)
        {
            await _zendatraLogger.LogMessageAsync(message);
        }
    }

    protected async Task<XDocument?> LoadXDocumentFromStreamAsync(Stream stream)
    {
        // Limits the document to 65,536 characters; longer content makes Load throw, so the method
        // returns null.
        var settings = new XmlReaderSettings { MaxCharactersInDocument = 65_536 };

        try
        {
            return XDocument.Load(XmlReader.Create(stream, settings));
        }
        catch (Exception exc)
        {
            if (showDebugInfo)
            {
                // just to show suspicious content from 3rd parties
                stream.Position = 0;
                var body = String.Empty;
                using (var reader = new StreamReader(stream, Encoding.UTF8))
                    body = await reader.ReadToEndAsync();
                await LogMessageAsync($"Content was not loaded as XML: {exc.Message} .\nOriginal content:\n{body}");
            }
            // Any parse failure returns null, whether debug output is on or off.
            return null;
        }
    }

    protected static Uri BuildUri(string baseUri, NameValueCollection queryParameters)
    {
        // Only values are URL-encoded and keys are used as they are; for example, id=7 and q="a b"
        // give id=7&q=a+b.
        var queryParams = string.Join("&",
                                          queryParameters.AllKeys.Select(a => a + "=" + System.Net.WebUtility.UrlEncode(queryParameters[a]))
                                      );

        // Setting Query replaces any query string already in baseUri.
        var uriBuilder = new UriBuilder(baseUri) { Query = queryParams };
        return uriBuilder.Uri;
    }

    protected async Task WriteDeliveryInformationAsync(DeliveryInformation deliveryInformation)
    {
        // The text is built on every call, but LogMessageAsync drops it when debug output is off;
        // FullResponse is not logged.
        var sb = new StringBuilder();
        if (deliveryInformation.Delivered)
        {
            sb.AppendLine("Delivered:");
        }
        else
        {
            sb.AppendLine("Not Delivered:");
        }
        sb.AppendLine($"PostSystem: {deliveryInformation.PostSystem}");
        sb.AppendLine($"TrackingNumber: {deliveryInformation.TrackingNumber}");
        sb.AppendLine($"Delivered: {deliveryInformation.Delivered}");
        sb.AppendLine($"Create Date: {deliveryInformation.CreateDate}");
        sb.AppendLine($"Delivery Date: {deliveryInformation.DeliveryDate}");
        sb.AppendLine($"Guaranteed Delivery Date: {deliveryInformation.GuaranteedDeliveryDate}");
        sb.AppendLine($"Status Summary: {deliveryInformation.StatusSummary}");

        await LogMessageAsync(sb.ToString());
    }
}

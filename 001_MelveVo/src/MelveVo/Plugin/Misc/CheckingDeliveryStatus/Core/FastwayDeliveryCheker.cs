/*
 * Asks a web tracking service about one tracking number and turns a proof-of-delivery reply into a
 * DeliveryInformation, or returns null. It relies on base-class members for the HTTP client
 * factory, debug flag, URI building, logging and status joining. Settings are passed on each call
 * and must enable the service and hold an API key before any request goes out. Only a "Y" PODFlag
 * gives a result, and any exception during the request or parsing is logged when debug output is
 * on and ends in null.
 */
using System;
using System.Collections.Specialized;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Nop.Core.Http;
using Nop.Services.Logging;
using Newtonsoft.Json.Linq;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

public class FastwayDeliveryCheker : AbstractDeliveryCheker, IFastwayDeliveryCheker
{
    /// <summary>
    /// The escaped tracking number is appended to this path, and the key is sent as the ApiKey
    /// query parameter.
    /// </summary>
    private const string FastwayApiUrl = "https://api.fastway.org/v4/tracktrace/pod/";

    public FastwayDeliveryCheker(IHttpClientFactory httpClientFactory, ILogger logger
        , CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
                    : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
    {
    }

    /// <summary>
    /// Any non-blank string matches, because no format check is made.
    /// </summary>
    public virtual bool IsMatch(string trackingNumber)
    {
        if (string.IsNullOrWhiteSpace(trackingNumber))
            return false;

        return true;
    }

    public virtual async Task<DeliveryInformation?> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        // Null settings throw. A blank number, either disabled switch or a blank key returns null
        // without contacting the service.
        if (checkingDeliveryStatusSettings == null)
            throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));
        if (string.IsNullOrWhiteSpace(trackingNumber))
            return null;

        if (!checkingDeliveryStatusSettings.Enabled)
            return null;

        if (!checkingDeliveryStatusSettings.Fastway_Enabled)
            return null;

        if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Fastway_API_KEY))
            return null;

        // Базовый URL для запроса
        var uri = BuildUri(FastwayApiUrl + Uri.EscapeDataString(trackingNumber), new NameValueCollection
        {
            { "ApiKey", checkingDeliveryStatusSettings.Fastway_API_KEY }
        });

        if (showDebugInfo)
            await LogMessageAsync($"{nameof(FastwayDeliveryCheker)}::{nameof(CheckingDeliveryStatusAsync)} Запрос запросов статуса отправки по trackingNumber = {trackingNumber}");

        try
        {
            // Выполняем GET-запрос
            var httpClient = _httpClientFactory.CreateClient(NopHttpDefaults.DefaultHttpClient);
            // The header is added to the client just taken from the factory, so each call sets up
            // its own request.
            httpClient.DefaultRequestHeaders.Accept.Add(
                              new MediaTypeWithQualityHeaderValue("application/json"));

            var content = "";
            using (var response = await httpClient.GetAsync(uri))
            {
                // A non-success status throws here, and the catch below turns it into null.
                response.EnsureSuccessStatusCode();
                content = await response.Content.ReadAsStringAsync();
                if (string.IsNullOrEmpty(content))
                {
                    if (showDebugInfo)
                        await LogMessageAsync($"{nameof(FastwayDeliveryCheker)}::{nameof(CheckingDeliveryStatusAsync)} Пустой ответ для trackingNumber = {trackingNumber}.");

                    return null;
                }
            }

            if (showDebugInfo)
                await LogMessageAsync($"{nameof(FastwayDeliveryCheker)}::{nameof(CheckingDeliveryStatusAsync)} trackingNumber = {trackingNumber} ответ от сервера: {content}");

            //dates are read as the text the service sent (JObject.Parse would turn them into dates, whose text the format below never matches)
            var json = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(content, new Newtonsoft.Json.JsonSerializerSettings { DateParseHandling = Newtonsoft.Json.DateParseHandling.None });
            // If the reply has no Results object, the next indexer throws, and the catch turns
            // that into null.
            var results = json["Results"];

            // Проверяем, доставлен ли груз
            if (results["PODFlag"] == null || string.IsNullOrWhiteSpace(results["PODFlag"].Value<string>()))
                return null;

            // Проверяем, доставлен ли груз
            if (!results["PODFlag"].Value<string>().Trim().Equals("Y", StringComparison.InvariantCultureIgnoreCase))
                return null;

            // A missing or blank PODDateTime leaves deliveryDate null, but the parcel is still
            // reported as delivered.
            var podDateTimeToken = results["PODDateTime"];
            DateTime? deliveryDate = null;
            if (podDateTimeToken != null && !string.IsNullOrWhiteSpace(results["PODDateTime"].Value<string>()))
            {
                var rawValue = podDateTimeToken.Value<string>();
                // Only the exact pattern with seconds and no fraction or offset parses. The null
                // provider means the current culture is used. Any other shape leaves the date
                // null.
                if (DateTime.TryParseExact(
                    rawValue,
                    new[] { "yyyy-MM-ddTHH:mm:ss" },
                    null,
                    System.Globalization.DateTimeStyles.None,
                    out var parsedDate))
                {
                    deliveryDate = parsedDate;
                }
            }

            // Status prefers Description, then PODName, then the literal "PODFlag" when
            // JoinStatusParts yields null for both. With no date, the summary ends after the word.
            var result = new DeliveryInformation
            {
                PostSystem = "Fastway",
                TrackingNumber = trackingNumber,
                Delivered = true,
                CreateDate = null,
                DeliveryDate = deliveryDate,
                GuaranteedDeliveryDate = null,
                StatusSummary = $"Доставлен {deliveryDate}",
                Status = JoinStatusParts(results["Description"]?.ToString()) ??
                         JoinStatusParts(results["PODName"]?.ToString()) ?? "PODFlag",
                StatusDetails = JoinStatusParts(results["PODName"]?.ToString(),
                                                results["BrName"]?.ToString()),
                StatusDate = deliveryDate,
            };

            if (showDebugInfo)
                await WriteDeliveryInformationAsync(result);

            return result;
        }
        catch (Exception ex)
        {
            if (showDebugInfo)
                await LogMessageAsync($"{nameof(FastwayDeliveryCheker)}::{nameof(CheckingDeliveryStatusAsync)} Ошибка проверки статуса доставки по trackingNumber = {trackingNumber}. Ошибка = {ex.Message}");
        }

        // Reached only after an exception, because every other path returns inside the try.
        return null;
    }
}

using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Microsoft.AspNetCore.Http;
using Nop.Core.Infrastructure;
using Nop.Services.Localization;
using Nop.Services.Logging;
using Nop.Web.Framework.Localization;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public abstract class AbstractDeliveryCheker
    {
        protected readonly IHttpClientFactory _httpClientFactory;
        protected readonly ILogger _logger;
        protected readonly CheckingDeliveryStatusSettings _checkingDeliveryStatusSettings;
        protected readonly bool showDebugInfo;
        private readonly ZENDATRALogger _zendatraLogger;

        public AbstractDeliveryCheker(IHttpClientFactory httpClientFactory, ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            _httpClientFactory = httpClientFactory;
            _logger = logger;
            _checkingDeliveryStatusSettings = checkingDeliveryStatusSettings;
            showDebugInfo = checkingDeliveryStatusSettings.showDebugInfo;
            _zendatraLogger = new ZENDATRALogger(showDebugInfo);
        }

        /// <summary>
        /// Gets the text of a locale string resource in the working language
        /// </summary>
        protected LocalizedString T(string resourceKey)
        {
            return new LocalizedString(EngineContext.Current.Resolve<ILocalizationService>().GetResourceAsync(resourceKey).Result);
        }

        protected async Task LogMessageAsync(string message)
        {
            if (showDebugInfo && _zendatraLogger != null)
            {
                await _zendatraLogger.LogMessageAsync(message);
            }
        }

        /// <summary>
        /// Загружает XML-документ из потока с использованием настроек чтения XML, 
        /// предназначенных для предотвращения ошибок при работе с большими документами. Также 
        /// при возникновении ошибок чтения формирует отладочную информацию.
        /// </summary>
        /// <param name="stream">
        /// Поток <see cref="Stream"/> с XML-содержимым, который необходимо загрузить.
        /// </param>
        /// <returns>
        /// Задача, представляющая асинхронную операцию, результатом которой является загруженный 
        /// XML-документ в виде объекта <see cref="XDocument"/>, или <c>null</c>, если загрузка не 
        /// удалась из-за исключения.
        /// </returns>
        protected async Task<XDocument> LoadXDocumentFromStreamAsync(Stream stream)
        {
            var setting = new XmlReaderSettings
            {
                MaxCharactersInDocument = 65536
            };

            try
            {
                return XDocument.Load(XmlReader.Create(stream, setting));
            }
            catch (Exception exc)
            {
                if (showDebugInfo)
                {
                    stream.Position = 0;
                    var responseContent = string.Empty;

                    using (var reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        responseContent = await reader.ReadToEndAsync();
                    }

                    await LogMessageAsync($"Ошибка при чтении XML: {exc.Message}.\n Полученный XML-документ:\n{responseContent}");
                }

                return null;
            }
        }

        /// <summary>
        /// Объединяет переданные части статуса доставки в одну строку, удаляя неинформативные значения и нормализуя пробелы между частями.
        /// </summary>
        /// <remarks>Любые пустые или содержащие только пробелы элементы исключаются из результирующей строки. Пробелы по краям каждой части удаляются перед объединением. Если все переданные части неинформативны, метод возвращает null.
        /// </remarks>
        /// <param name="parts">Массив строк, представляющих отдельные части статуса доставки. Пустые или неинформативные элементы будут игнорироваться.
        /// </param>
        /// <returns>
        /// Строка, содержащая объединённые непустые части статуса доставки, разделённые одним пробелом, или null, если все части неинформативны.
        /// </returns>
        protected static string JoinStatusParts(params string[] parts)
        {
            var combined = string.Join(
                " ",
                (parts ?? Array.Empty<string>())
                .Where(part => !string.IsNullOrWhiteSpace(part))
                .Select(part => part.Trim()));

            return string.IsNullOrEmpty(combined) == false ? combined : null;
        }

        /// <summary>
        /// Создает экземпляр объекта URI, объединяя базовый URI с параметрами строки запроса.
        /// </summary>
        /// <remarks>Значения параметров строки запроса автоматически кодируются для предотвращения наличия специальных символов. Если базовый URI уже содержит строку запроса, ее параметры будут заменены на параметры, переданные в виде коллекции.
        /// </remarks>
        /// <param name="baseUri">Базовый URI, к которому необходимо добавить параметры строки запроса. Не должен быть равен null или пустой строке.
        /// </param>
        /// <param name="queryParameters">Коллекция пар «ключ-значение», используемых в качестве параметров строки запроса. Значения будут автоматически кодированы. Может быть пустой, если параметры не требуются.
        /// </param>
        /// <returns>Новый экземпляр <see cref="System.Uri"/>, представляющий базовый URI с добавленными параметрами строки запроса.
        /// </returns>
        protected static Uri BuildUri(string baseUri, NameValueCollection queryParameters)
        {
            string query = string.Join("&", queryParameters.AllKeys.Select(a => a + "=" + WebUtility.UrlEncode(queryParameters[a])));
            var uriBuilder = new UriBuilder(baseUri)
            {
                Query = query
            };

            return uriBuilder.Uri;
        }

        protected async Task WriteDeliveryInformationAsync(DeliveryInformation deliveryInformation)
        {
            var sb = new StringBuilder();

            if (deliveryInformation.Delivered == true)
            {
                sb.AppendLine("Найден заказ на доставку!");
            }
            else
            {
                sb.AppendLine("Заказ на доставку не найден!");
            }

            sb.AppendLine($"Почтовая служба: {deliveryInformation.PostSystem}");
            sb.AppendLine($"Трек-номер для доставки: {deliveryInformation.TrackingNumber}");
            sb.AppendLine($"Доставлен: {deliveryInformation.Delivered}");
            sb.AppendLine($"Дата создания заказа: {deliveryInformation.CreateDate}");
            sb.AppendLine($"Дата доставки: {deliveryInformation.DeliveryDate}");
            sb.AppendLine($"Дата обещанной доставки: {deliveryInformation.GuaranteedDeliveryDate}");
            sb.AppendLine($"Краткий статус доставки: {deliveryInformation.StatusSummary}");
            sb.AppendLine($"Полный статус доставки: {deliveryInformation.Status}");
            sb.AppendLine($"Дополнительных данные полного статуса доставки: {deliveryInformation.StatusDetails}");
            sb.AppendLine($"Дата и время статуса доставки: {deliveryInformation.StatusDate}");

            await LogMessageAsync(sb.ToString());
        }
    }
}

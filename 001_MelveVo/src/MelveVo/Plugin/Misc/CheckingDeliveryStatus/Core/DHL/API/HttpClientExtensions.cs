using System.Net.Http.Headers;
using System.Text;
using Microsoft.Net.Http.Headers;
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    /// <summary>
    /// Provides extension methods for <see cref="HttpClient"/> to configure and process HTTP requests and responses
    /// using DHL settings and debug logging.
    /// </summary>
    public static class HttpClientExtensions
    {
        private static int timeoutSeconds => 15;

        private static string defaultUserAgent => "Nop-Commerce.com";

        /// <summary>
        /// Configures the HTTP client with DHL-specific settings, including timeout, user-agent, authentication,
        /// and debug logging.
        /// </summary>
        /// <param name="httpClient">The HTTP client to configure.</param>
        /// <param name="request">The HTTP request message to modify.</param>
        /// <param name="dhlSettings">The DHL plugin settings containing API keys and debug options.</param>
        /// <param name="url">The URL of the DHL API endpoint.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public static async Task PrepareRequestAsync(this HttpClient httpClient,
            HttpRequestMessage request, CheckingDeliveryStatusSettings dhlSettings, string url)
        {
            if (httpClient == null)
                throw new ArgumentNullException(nameof(httpClient));

            if (request == null)
                throw new ArgumentNullException(nameof(request));

            if (dhlSettings == null)
                throw new ArgumentNullException(nameof(dhlSettings));

            // Set timeout for HTTP requests
            httpClient.Timeout = TimeSpan.FromSeconds(timeoutSeconds);

            // Set user-agent
            httpClient.DefaultRequestHeaders.Add(HeaderNames.UserAgent, defaultUserAgent);

            // Add Basic Authentication header using Base64-encoded API key and secret
            var authenticationString = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{dhlSettings.DHL_APIKey}:{dhlSettings.DHL_APISecret}"));
            request.Headers.Add(HeaderNames.Authorization, "Basic " + authenticationString);

            // Log request details if debug mode is enabled
            if (dhlSettings.showDebugInfo)
            {
                var debugLogger = new ZENDATRALogger(dhlSettings.showDebugInfo);
                await debugLogger.LogMessageAsync("REQUEST >>> " + await ZENDATRALogger.DescribeRequestAsync(request));
            }
        }

        /// <summary>
        /// Processes the HTTP response and logs details if debug mode is enabled.
        /// </summary>
        /// <param name="httpClient">The HTTP client that received the response.</param>
        /// <param name="response">The HTTP response message to process.</param>
        /// <param name="dhlSettings">The DHL plugin settings containing debug options.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public static async Task ProcessResponseAsync(this HttpClient httpClient,
            HttpResponseMessage response, CheckingDeliveryStatusSettings dhlSettings)
        {
            if (httpClient == null)
                throw new ArgumentNullException(nameof(httpClient));

            if (response == null)
                throw new ArgumentNullException(nameof(response));

            if (dhlSettings == null)
                throw new ArgumentNullException(nameof(dhlSettings));

            // Log response details if debug mode is enabled
            if (dhlSettings.showDebugInfo)
            {
                var debugLogger = new ZENDATRALogger(dhlSettings.showDebugInfo);
                await debugLogger.LogMessageAsync("RESPONSE <<< " + await ZENDATRALogger.DescribeResponseAsync(response));
            }
        }
    }
}

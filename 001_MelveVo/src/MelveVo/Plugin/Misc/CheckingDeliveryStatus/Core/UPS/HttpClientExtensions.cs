/*
 * Extension methods that wrap a UPS API call on an HttpClient. PrepareRequestAsync is awaited
 * before sending: it sets the client timeout, the user agent and the Authorization header.
 * ProcessResponseAsync is awaited after receiving, to log the reply. Both reject null arguments,
 * and both write to ZENDATRALogger only when the settings' showDebugInfo flag is on, so with that
 * flag off they add no logging.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus;
using Microsoft.Net.Http.Headers;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS
{
    /// <summary>
    /// Represents HTTP client extensions
    /// </summary>
    public static class HttpClientExtensions
    {
        /// <summary>
        /// Prepare request to UPS API
        /// </summary>
        /// <param name="httpClient">HTTP client</param>
        /// <param name="request">Request</param>
        /// <param name="upsSettings">UPS settings</param>
        /// <param name="accessToken">Access token</param>
        /// <returns>A task that represents the asynchronous Prepare operation</returns>
        public static async Task PrepareRequestAsync(this System.Net.Http.HttpClient httpClient,
            System.Net.Http.HttpRequestMessage request, CheckingDeliveryStatusSettings upsSettings,
            string accessToken = null)
        {
            if (httpClient == null)
                throw new ArgumentNullException(nameof(httpClient));
            if (request == null)
                throw new ArgumentNullException(nameof(request));
            if (upsSettings == null)
                throw new ArgumentNullException(nameof(upsSettings));


            // The timeout is 15 seconds, from UPSDefaults. HttpClient accepts a change to Timeout
            // only before it has sent its first request, so the client passed in needs to be a
            // fresh one.
            httpClient.Timeout = TimeSpan.FromSeconds(UPSDefaults.RequestTimeout);
            httpClient.DefaultRequestHeaders.Add(HeaderNames.UserAgent, UPSDefaults.UserAgent);

            // When a token is given, it is sent as a Bearer header. With no token, the client
            // credentials are sent as Basic auth: for example, ClientId "abc" and ClientSecret
            // "xyz" give "abc:xyz", which is encoded as "Basic YWJjOnh5eg==".
            if (!string.IsNullOrEmpty(accessToken))
                request.Headers.Add(HeaderNames.Authorization, $"Bearer {accessToken}");
            else
            {
                var authorization = Convert.ToBase64String(Encoding.UTF8
                    .GetBytes($"{upsSettings.UPS_ClientId}:{upsSettings.UPS_ClientSecret}"));

                request.Headers.Add(HeaderNames.Authorization, $"Basic {authorization}");
            }
            if (upsSettings.showDebugInfo)
            {
                ZENDATRALogger logger = new ZENDATRALogger(upsSettings.showDebugInfo);
                // For a request with no body, an empty string is logged after the method and URI.
                var content = request.Content != null ? await request.Content.ReadAsStringAsync() : string.Empty;
                await logger.LogMessageAsync($"Request:{request.Method} {request.RequestUri}{Environment.NewLine}{content}");
            }
        }

        /// <summary>
        /// Log response
        /// </summary>
        /// <param name="httpClient">HTTP client</param>
        /// <param name="response">Response</param>
        /// <param name="upsSettings">UPS settings</param>
        /// <returns>A task that represents the asynchronous Process operation</returns>
        public static async Task ProcessResponseAsync(this System.Net.Http.HttpClient httpClient,
            System.Net.Http.HttpResponseMessage response, CheckingDeliveryStatusSettings upsSettings)
        {
            if (httpClient == null)
                throw new ArgumentNullException(nameof(httpClient));
            if (response == null)
                throw new ArgumentNullException(nameof(response));
            if (upsSettings == null)
                throw new ArgumentNullException(nameof(upsSettings));

            if (upsSettings.showDebugInfo)
            {
                ZENDATRALogger logger = new ZENDATRALogger(upsSettings.showDebugInfo);
                // The response's ToString supplies the status line and headers, and the body read
                // as text follows them.
                await logger.LogMessageAsync($"Response:{response}{Environment.NewLine}{await response.Content.ReadAsStringAsync()}");
            }
        }
    }
}

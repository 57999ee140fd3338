/*
 * Queries a courier's SOAP tracking service through a generated WCF client, passing a username and
 * password from the shared settings. After the settings checks, CheckingDeliveryStatusAsync calls
 * parceltrackAsync and logs the reply only in debug mode. The reply never becomes a
 * DeliveryInformation, so every path returns null, and exceptions are swallowed.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.StallionServiceReference;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class StallionDeliveryCheker : AbstractDeliveryCheker, IStallionDeliveryCheker
    {
        #region Fields

        private const string ENDPOINT = "http://5.254.101.178:8083/";

        #endregion

        #region Ctor

        public StallionDeliveryCheker(System.Net.Http.IHttpClientFactory httpClientFactory, ILogger logger,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) :
            base(httpClientFactory, logger, checkingDeliveryStatusSettings)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Any non-blank number matches; there is no format check.
        /// </summary>
        public virtual bool IsMatch(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return false;

            return true;
        }

        public virtual async Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            // Only null settings throw; a blank number, a disabled plugin or tracker, or a blank
            // username or password returns null before any call.
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return null;

            if (!checkingDeliveryStatusSettings.Enabled)
                return null;

            if (!checkingDeliveryStatusSettings.Stallion_Enabled)
                return null;

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Stallion_Username)
                || string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.Stallion_Password))
                return null;

            //checking delivery status
            if (showDebugInfo)
                await LogMessageAsync($"Checking delivery status ({trackingNumber}) for stallion...");

            try
            {
                // Limits string content read from a reply to 65535 characters.
                var binding = new BasicHttpBinding
                {
                    ReaderQuotas = {MaxStringContentLength = 65535}
                };
                var address = new EndpointAddress("http://5.254.101.178:8083/");

                // A new client is built on each call; credentials go as plain call arguments, not
                // binding security.
                var client = new Service1Client(binding, address);
                var response =
                    await client.parceltrackAsync(trackingNumber, checkingDeliveryStatusSettings.Stallion_Username,
                        checkingDeliveryStatusSettings.Stallion_Password);

                // The response only appears in this log text and never reaches the return value.
                if (showDebugInfo)
                    await LogMessageAsync(
                        $"Checking delivery status ({trackingNumber}) for stallion, response '{response}'");
            }
            catch (Exception ex)
            {
                //log no available connection to the internet
                if (showDebugInfo)
                    await LogMessageAsync(
                        $"Checking delivery status ({trackingNumber}) for stallion, exception '{ex.Message}'");
                //we do not throw exception;
            }

            return null;
        }

        #endregion
    }
}

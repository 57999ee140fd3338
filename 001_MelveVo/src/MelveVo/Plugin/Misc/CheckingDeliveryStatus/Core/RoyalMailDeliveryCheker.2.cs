/*
 * Provides a tracker that accepts any non-blank number but returns a completed task holding null
 * on every path after checking the shared settings, so it never reports a delivery or contacts a
 * service.
 */
using System;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    public class RoyalMailDeliveryCheker : AbstractDeliveryCheker, IRoyalMailDeliveryCheker
    {
        #region Fields

        private const string ENDPOINT = "https://digitalapi.auspost.com.au/shipping/v1/track";

        #endregion

        #region Ctor

        public RoyalMailDeliveryCheker(System.Net.Http.IHttpClientFactory httpClientFactory, ILogger logger,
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

        /// <summary>
        /// Not async: each path returns an already completed Task, so awaiting callers get null at
        /// once.
        /// </summary>
        public virtual Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            if (checkingDeliveryStatusSettings == null)
                throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

            DeliveryInformation result = null;

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return Task.FromResult(result);

            if (!checkingDeliveryStatusSettings.Enabled)
                return Task.FromResult(result);

            if (!checkingDeliveryStatusSettings.RoyalMail_Enabled)
                return Task.FromResult(result);

            if (string.IsNullOrWhiteSpace(checkingDeliveryStatusSettings.RoyalMail_ApplicationId))
                return Task.FromResult(result);

            // Even with the plugin and this tracker enabled and an application id set, the result
            // is still null.
            return Task.FromResult(result);
        }

        #endregion
    }
}

/*
 * Defines a delivery checker that hands the HTTP client factory, logger and settings to
 * AbstractDeliveryCheker. IsMatch accepts any tracking number that is not blank.
 * CheckingDeliveryStatusAsync checks its settings argument and then returns an already completed
 * task without awaiting anything.
 */
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

public class RoyalMailDeliveryCheker : AbstractDeliveryCheker, IRoyalMailDeliveryCheker
{
    #region Constants

    private const string ROYAL_MAILURL = "https://digitalapi.auspost.com.au/shipping/v1/track";

    #endregion Constants

    #region Constructors

    public RoyalMailDeliveryCheker(IHttpClientFactory httpClientFactory, ILogger logger, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings) : base(httpClientFactory, logger, checkingDeliveryStatusSettings)
    {
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// royal mail information
    /// https://developer.royalmail.net/search/site?search=trackingNumber
    /// https://docs.royalmail.net/sfrestfulapi/gettingstarted/onboarding#obtaining-an-api-key
    /// </summary>
    public virtual bool IsMatch(string trackingNumber)
    {
        // Null, empty and whitespace-only numbers are rejected, and every other string matches
        // with no format check.
        if (string.IsNullOrWhiteSpace(trackingNumber))
            return false;

        return true;
    }

    public virtual Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        // A null settings object throws synchronously before any Task exists, so callers see the
        // exception at the call rather than on await.
        if (checkingDeliveryStatusSettings == null)
            throw new ArgumentNullException(nameof(checkingDeliveryStatusSettings));

        // Each return below wraps this same null value in a completed task.
        DeliveryInformation? deliveryInformation = null;
        if (string.IsNullOrWhiteSpace(trackingNumber))
            return Task.FromResult(deliveryInformation);

        if (!checkingDeliveryStatusSettings.Enabled)
            return Task.FromResult(deliveryInformation);

        if (!checkingDeliveryStatusSettings.RoyalMail_Enabled)
            return Task.FromResult(deliveryInformation);

        return Task.FromResult(deliveryInformation);
    }

    #endregion Methods
}

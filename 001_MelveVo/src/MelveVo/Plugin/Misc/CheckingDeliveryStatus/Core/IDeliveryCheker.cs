using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

/// <summary>
/// Represents a delivery checker
/// </summary>
public interface IDeliveryCheker
{
    /// <summary>
    /// Checking delivery status
    /// </summary>
    /// <param name="trackingNumber">Track number</param>
    /// <param name="checkingDeliveryStatusSettings">Plugin settings</param>
    /// <returns>A task that represents the asynchronous operation</returns>
    Task<DeliveryInformation> CheckingDeliveryStatusAsync(string trackingNumber, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings);

    /// <summary>
    /// Is match track number
    /// </summary>
    /// <param name="trackingNumber">Track number</param>
    bool IsMatch(string trackingNumber);
}

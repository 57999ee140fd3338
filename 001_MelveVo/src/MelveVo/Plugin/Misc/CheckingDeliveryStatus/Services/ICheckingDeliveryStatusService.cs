/*
 * Declares the delivery-status service contract: per-order and per-shipment checks that return a
 * bool, a parameterless sync, and a query for whether any store has it enabled.
 */
using System.Threading.Tasks;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services
{
    public interface ICheckingDeliveryStatusService
    {
        Task<bool> CheckingDeliveryStatusOrderAsync(Order order, CheckingDeliveryStatusSettings? checkingDeliveryStatusSettings = null);
        /// <summary>
        /// The order and settings arguments default to null, so callers may omit them.
        /// </summary>
        Task<bool> CheckingDeliveryStatusShipmentAsync(Shipment shipment, Order? order = null, CheckingDeliveryStatusSettings? checkingDeliveryStatusSettings = null);
        Task SyncAsync(); 
        Task<bool> IsEnabledForAnyStoreAsync();
    }
}

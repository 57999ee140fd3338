using System.Threading.Tasks;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services
{
    public interface ICheckingDeliveryOrderProcessingService
    {
        /// <summary>
        /// Completes the given order; the store pipeline decides which orders are passed here.
        /// </summary>
        Task CompletedOrderAsync(Order order);

        /// <summary>
        /// Marks the shipment delivered through the store's order processing.
        /// </summary>
        Task DeliverAsync(Shipment shipment, bool notifyCustomer);
    }
}

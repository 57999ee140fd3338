/*
 * Passes delivered shipments on to the platform's IOrderProcessingService and marks orders
 * Complete. CompletedOrderAsync reloads the order by Id, changes it only when it is not yet
 * Complete, saves it and adds a note hidden from the customer.
 */
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Services.Orders;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services
{
    /// <summary>
    /// Hands delivered shipments on to the store's order processing and completes orders
    /// </summary>
    public class CheckingDeliveryOrderProcessingService : ICheckingDeliveryOrderProcessingService
    {
        private readonly IOrderService _orderService;
        private readonly IOrderProcessingService _orderProcessingService;

        public CheckingDeliveryOrderProcessingService(IOrderService orderService, IOrderProcessingService orderProcessingService)
        {
            _orderService = orderService;
            _orderProcessingService = orderProcessingService;
        }

        public virtual async Task CompletedOrderAsync(Order order)
        {
            //the order as stored: delivering its shipments may have changed it since the caller loaded it
            var storedOrder = order == null ? null : await _orderService.GetOrderByIdAsync(order.Id);
            // A null order, or one already Complete, writes nothing, so repeated calls add no
            // second note.
            if (storedOrder == null || storedOrder.OrderStatus == OrderStatus.Complete)
                return;

            // The caller's object gets the new status too, but only the reloaded copy is saved.
            storedOrder.OrderStatus = order.OrderStatus = OrderStatus.Complete;
            await _orderService.UpdateOrderAsync(storedOrder);

            await _orderService.InsertOrderNoteAsync(new OrderNote
            {
                OrderId = order.Id,
                Note = $"Order status has been changed to {OrderStatus.Complete}",
                DisplayToCustomer = false,
                CreatedOnUtc = DateTime.UtcNow
            });
        }

        /// <summary>
        /// The shipment and the notification flag go through unchanged.
        /// </summary>
        public virtual Task DeliverAsync(Shipment shipment, bool notifyCustomer)
        {
            return _orderProcessingService.DeliverAsync(shipment, notifyCustomer);
        }
    }
}

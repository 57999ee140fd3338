// Stand-in for the host platform's order, shipment and order-processing services.
using Nop.Core.Domain.Catalog;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Messages;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Payments;
using Nop.Core.Domain.Shipping;
using Nop.Data;

namespace Nop.Services.Orders
{
    public interface IOrderService
    {
        Task<Order> GetOrderByIdAsync(int orderId);
        Task<IList<Order>> GetOrdersByIdsAsync(int[] orderIds);
        Task<IList<Order>> SearchOrdersAsync(int storeId = 0, int pageIndex = 0, int pageSize = int.MaxValue, List<int> osIds = null, List<int> psIds = null, List<int> ssIds = null);
        Task UpdateOrderAsync(Order order);
        Task<IList<OrderItem>> GetOrderItemsAsync(int orderId);
        Task<int> GetTotalNumberOfItemsCanBeAddedToShipmentAsync(OrderItem orderItem);
        Task InsertOrderNoteAsync(OrderNote orderNote);
    }

    public class OrderService : IOrderService
    {
        private readonly IRepository<Order> _orderRepository;
        private readonly IRepository<OrderItem> _orderItemRepository;
        private readonly IRepository<OrderNote> _orderNoteRepository;
        private readonly IRepository<ShipmentItem> _shipmentItemRepository;

        public OrderService(IRepository<Order> orderRepository, IRepository<OrderItem> orderItemRepository, IRepository<OrderNote> orderNoteRepository, IRepository<ShipmentItem> shipmentItemRepository)
        {
            _orderRepository = orderRepository;
            _orderItemRepository = orderItemRepository;
            _orderNoteRepository = orderNoteRepository;
            _shipmentItemRepository = shipmentItemRepository;
        }

        public Task<Order> GetOrderByIdAsync(int orderId) => _orderRepository.GetByIdAsync(orderId);

        public Task<IList<Order>> GetOrdersByIdsAsync(int[] orderIds) => _orderRepository.GetAllAsync(q => q.Where(o => orderIds.Contains(o.Id)));

        /// <summary>
        /// This stub does not filter out deleted orders and returns a plain list. nopCommerce's
        /// search leaves out orders marked deleted and returns a paged list.
        /// </summary>
        public Task<IList<Order>> SearchOrdersAsync(int storeId = 0, int pageIndex = 0, int pageSize = int.MaxValue, List<int> osIds = null, List<int> psIds = null, List<int> ssIds = null)
        {
            var os = osIds?.Select(i => (OrderStatus)i).ToList();
            var ps = psIds?.Select(i => (PaymentStatus)i).ToList();
            var ss = ssIds?.Select(i => (ShippingStatus)i).ToList();
            return _orderRepository.GetAllAsync(q => q
                .Where(o => (storeId == 0 || o.StoreId == storeId) && (os == null || os.Contains(o.OrderStatus)) && (ps == null || ps.Contains(o.PaymentStatus)) && (ss == null || ss.Contains(o.ShippingStatus)))
                .OrderByDescending(o => o.CreatedOnUtc).Skip((int)Math.Min((long)pageIndex * pageSize, int.MaxValue)).Take(pageSize));
        }

        public Task UpdateOrderAsync(Order order) => _orderRepository.UpdateAsync(order);

        public Task<IList<OrderItem>> GetOrderItemsAsync(int orderId) => _orderItemRepository.GetAllAsync(q => q.Where(i => i.OrderId == orderId).OrderBy(i => i.Id));

        public async Task<int> GetTotalNumberOfItemsCanBeAddedToShipmentAsync(OrderItem orderItem)
        {
            var shipped = (await _shipmentItemRepository.GetAllAsync(q => q.Where(i => i.OrderItemId == orderItem.Id))).Sum(i => i.Quantity);
            return Math.Max(orderItem.Quantity - shipped, 0);
        }

        public Task InsertOrderNoteAsync(OrderNote orderNote) => _orderNoteRepository.InsertAsync(orderNote);
    }

    public interface IOrderProcessingService
    {
        Task ShipAsync(Shipment shipment, bool notifyCustomer);
        Task DeliverAsync(Shipment shipment, bool notifyCustomer);
    }

    /// <summary>Marks shipments shipped or delivered, updates the order's shipping status, notes it and queues the customer's e-mail</summary>
    public class OrderProcessingService : IOrderProcessingService
    {
        private readonly IOrderService _orderService;
        private readonly Nop.Services.Shipping.IShipmentService _shipmentService;
        private readonly IRepository<Customer> _customerRepository;
        private readonly IRepository<QueuedEmail> _emailRepository;
        private readonly IRepository<Product> _productRepository;

        public OrderProcessingService(IOrderService orderService, Nop.Services.Shipping.IShipmentService shipmentService, IRepository<Customer> customerRepository, IRepository<QueuedEmail> emailRepository,
            IRepository<Product> productRepository)
        {
            _orderService = orderService;
            _shipmentService = shipmentService;
            _customerRepository = customerRepository;
            _emailRepository = emailRepository;
            _productRepository = productRepository;
        }

        /// <summary>
        /// This stub queues a plain e-mail whose body repeats the subject. nopCommerce sends these
        /// customer notices through message templates.
        /// </summary>
        private async Task NotifyAsync(Order order, string subject)
        {
            var customer = await _customerRepository.GetByIdAsync(order.CustomerId);
            if (!string.IsNullOrEmpty(customer?.Email))
                await _emailRepository.InsertAsync(new QueuedEmail { To = customer.Email, Subject = subject, Body = subject, CreatedOnUtc = DateTime.UtcNow });
        }

        /// <summary>Shipped when every order item that ships (its product is ship-enabled) is in a shipped shipment, else partially shipped</summary>
        private async Task<bool> AllItemsAsync(Order order, Func<Shipment, bool> done)
        {
            var shipments = await _shipmentService.GetShipmentsByOrderIdAsync(order.Id);
            var counted = new Dictionary<int, int>();
            foreach (var shipment in shipments.Where(done))
                foreach (var item in await _shipmentService.GetShipmentItemsByShipmentIdAsync(shipment.Id))
                    counted[item.OrderItemId] = counted.GetValueOrDefault(item.OrderItemId) + item.Quantity;
            var items = new List<OrderItem>();
            foreach (var item in await _orderService.GetOrderItemsAsync(order.Id))
                if ((await _productRepository.GetByIdAsync(item.ProductId))?.IsShipEnabled == true)
                    items.Add(item);
            return items.Any() ? items.All(i => counted.GetValueOrDefault(i.Id) >= i.Quantity) : shipments.All(done);
        }

        /// <summary>
        /// This stub does not check whether the shipment is already shipped. nopCommerce's service
        /// throws for a shipment that is already shipped.
        /// </summary>
        public async Task ShipAsync(Shipment shipment, bool notifyCustomer)
        {
            var order = await _orderService.GetOrderByIdAsync(shipment.OrderId) ?? throw new ArgumentException("The shipment's order is not found");
            shipment.ShippedDateUtc = DateTime.UtcNow;
            await _shipmentService.UpdateShipmentAsync(shipment);
            order.ShippingStatus = await AllItemsAsync(order, s => s.ShippedDateUtc.HasValue) ? ShippingStatus.Shipped : ShippingStatus.PartiallyShipped;
            await _orderService.UpdateOrderAsync(order);
            await _orderService.InsertOrderNoteAsync(new OrderNote { OrderId = order.Id, Note = $"Shipment #{shipment.Id} has been sent", CreatedOnUtc = DateTime.UtcNow });
            if (notifyCustomer)
                await NotifyAsync(order, $"Your order {order.CustomOrderNumber} has been shipped");
        }

        /// <summary>
        /// This stub does not check that the shipment was shipped or is not yet delivered.
        /// nopCommerce's service throws in either case.
        /// </summary>
        public async Task DeliverAsync(Shipment shipment, bool notifyCustomer)
        {
            var order = await _orderService.GetOrderByIdAsync(shipment.OrderId) ?? throw new ArgumentException("The shipment's order is not found");
            shipment.DeliveryDateUtc = DateTime.UtcNow;
            await _shipmentService.UpdateShipmentAsync(shipment);
            if (await AllItemsAsync(order, s => s.DeliveryDateUtc.HasValue))
                order.ShippingStatus = ShippingStatus.Delivered;
            if (order.ShippingStatus == ShippingStatus.Delivered && order.PaymentStatus == PaymentStatus.Paid && order.OrderStatus != OrderStatus.Cancelled)
                order.OrderStatus = OrderStatus.Complete;
            await _orderService.UpdateOrderAsync(order);
            await _orderService.InsertOrderNoteAsync(new OrderNote { OrderId = order.Id, Note = $"Shipment #{shipment.Id} has been delivered", CreatedOnUtc = DateTime.UtcNow });
            if (notifyCustomer)
                await NotifyAsync(order, $"Your order {order.CustomOrderNumber} has been delivered");
        }
    }
}

namespace Nop.Services.Shipping
{
    public interface IShipmentService
    {
        Task<Shipment> GetShipmentByIdAsync(int shipmentId);
        Task<IList<Shipment>> GetShipmentsByIdsAsync(int[] shipmentIds);
        Task<IList<Shipment>> GetShipmentsByOrderIdAsync(int orderId, bool? shipped = null, bool? delivered = null);
        Task<IList<Shipment>> GetAllShipmentsAsync(DateTime? createdFromUtc = null, DateTime? createdToUtc = null);
        Task InsertShipmentAsync(Shipment shipment);
        Task UpdateShipmentAsync(Shipment shipment);
        Task DeleteShipmentAsync(Shipment shipment);
        Task InsertShipmentItemAsync(ShipmentItem shipmentItem);
        Task<IList<ShipmentItem>> GetShipmentItemsByShipmentIdAsync(int shipmentId);
    }

    public class ShipmentService : IShipmentService
    {
        private readonly IRepository<Shipment> _shipmentRepository;
        private readonly IRepository<ShipmentItem> _shipmentItemRepository;

        public ShipmentService(IRepository<Shipment> shipmentRepository, IRepository<ShipmentItem> shipmentItemRepository)
        {
            _shipmentRepository = shipmentRepository;
            _shipmentItemRepository = shipmentItemRepository;
        }

        public Task<Shipment> GetShipmentByIdAsync(int shipmentId) => _shipmentRepository.GetByIdAsync(shipmentId);

        public Task<IList<Shipment>> GetShipmentsByIdsAsync(int[] shipmentIds) => _shipmentRepository.GetAllAsync(q => q.Where(s => shipmentIds.Contains(s.Id)));

        public Task<IList<Shipment>> GetShipmentsByOrderIdAsync(int orderId, bool? shipped = null, bool? delivered = null) =>
            _shipmentRepository.GetAllAsync(q => q.Where(s => s.OrderId == orderId
                && (shipped == null || s.ShippedDateUtc.HasValue == shipped.Value)
                && (delivered == null || s.DeliveryDateUtc.HasValue == delivered.Value)).OrderBy(s => s.Id));

        public Task<IList<Shipment>> GetAllShipmentsAsync(DateTime? createdFromUtc = null, DateTime? createdToUtc = null) =>
            _shipmentRepository.GetAllAsync(q => q.Where(s => (createdFromUtc == null || s.CreatedOnUtc >= createdFromUtc) && (createdToUtc == null || s.CreatedOnUtc <= createdToUtc)).OrderByDescending(s => s.CreatedOnUtc));

        public Task InsertShipmentAsync(Shipment shipment) => _shipmentRepository.InsertAsync(shipment);

        public Task UpdateShipmentAsync(Shipment shipment) => _shipmentRepository.UpdateAsync(shipment);

        /// <summary>Deletes the shipment with its items, as the database's cascade does</summary>
        public async Task DeleteShipmentAsync(Shipment shipment)
        {
            await _shipmentItemRepository.DeleteAsync(i => i.ShipmentId == shipment.Id);
            await _shipmentRepository.DeleteAsync(shipment);
        }

        public Task InsertShipmentItemAsync(ShipmentItem shipmentItem) => _shipmentItemRepository.InsertAsync(shipmentItem);

        public Task<IList<ShipmentItem>> GetShipmentItemsByShipmentIdAsync(int shipmentId) => _shipmentItemRepository.GetAllAsync(q => q.Where(i => i.ShipmentId == shipmentId));
    }
}

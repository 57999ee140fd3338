// Stand-in for the host platform's public order pages: a customer's shipment with the events its carrier's
// shipment tracker gives.
using Microsoft.AspNetCore.Mvc;
using Nop.Core;
using Nop.Services.Orders;
using Nop.Services.Shipping;
using Nop.Services.Shipping.Tracking;

namespace Host.Controllers;

public class OrderController : Controller
{
    private readonly IWorkContext _workContext;
    private readonly IOrderService _orderService;
    private readonly IShipmentService _shipmentService;
    private readonly IShippingPluginManager _shippingPluginManager;

    public OrderController(IWorkContext workContext, IOrderService orderService, IShipmentService shipmentService, IShippingPluginManager shippingPluginManager)
    {
        _workContext = workContext;
        _orderService = orderService;
        _shipmentService = shipmentService;
        _shippingPluginManager = shippingPluginManager;
    }

    /// <summary>The shipment of one of the signed-in customer's orders, with the tracker of the order's shipping-rate method</summary>
    [HttpGet("orderdetails/shipment/{shipmentId:int}")]
    public async Task<IActionResult> ShipmentDetails(int shipmentId)
    {
        var shipment = await _shipmentService.GetShipmentByIdAsync(shipmentId);
        var order = shipment == null ? null : await _orderService.GetOrderByIdAsync(shipment.OrderId);
        // A deleted order still passes this check here, whereas nopCommerce's ShipmentDetails also
        // challenges when the order is deleted.
        if (order == null || order.CustomerId != (await _workContext.GetCurrentCustomerAsync()).Id)
            return Challenge(Nop.Web.Framework.NopAuthenticationDefaults.AuthenticationScheme);

        var events = new List<ShipmentStatusEvent>();
        var url = string.Empty;
        var plugin = await _shippingPluginManager.LoadPluginBySystemNameAsync(order.ShippingRateComputationMethodSystemName);
        var tracker = plugin == null ? null : await plugin.GetShipmentTrackerAsync();
        if (tracker != null && !string.IsNullOrEmpty(shipment.TrackingNumber))
        {
            url = await tracker.GetUrlAsync(shipment.TrackingNumber, shipment);
            events.AddRange(await tracker.GetShipmentEventsAsync(shipment.TrackingNumber, shipment));
        }
        return View(new Models.ShipmentDetailsModel(order, shipment, url, events));
    }
}

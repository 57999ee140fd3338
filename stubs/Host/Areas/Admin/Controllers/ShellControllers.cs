// Stand-in for admin pages of the host platform that plugins' widgets name by controller and action (the admin
// header widget of plugin 001): plain shells showing the entity the route names.
using Microsoft.AspNetCore.Mvc;
using Nop.Services.Security;
using Nop.Web.Areas.Admin.Controllers;
using Nop.Web.Framework.Mvc.Filters;

namespace Host.Areas.Admin.Controllers;

[CheckPermission(StandardPermissionProvider.ManageOrders)]
public class CatalogController : BaseAdminController
{
    public IActionResult Products() => View("Shell", "Products");
}

[CheckPermission(StandardPermissionProvider.ManageOrders)]
public class ShipmentDeliveryStatusController : BaseAdminController
{
    [HttpGet("Admin/ShipmentDeliveryStatus/UpdateDeliveryInfo/{shipmentId:int}")]
    public IActionResult UpdateDeliveryInfo(int shipmentId) => View("Shell", $"Delivery information of shipment {shipmentId}");

    [HttpGet("Admin/ShipmentDeliveryStatus/OrderItems/{orderId:int}")]
    public IActionResult OrderItems(int orderId) => View("Shell", $"Items of order {orderId}");

    public IActionResult GetSettings() => View("Shell", "Shipping settings");

    public IActionResult ManageProductsForGeoLogisticsAPICode() => View("Shell", "Carrier codes of products");
}

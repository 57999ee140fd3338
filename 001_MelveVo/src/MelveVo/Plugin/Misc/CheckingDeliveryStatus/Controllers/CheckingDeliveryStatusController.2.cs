/*
 * Exposes admin POST actions that run delivery status checks on one shipment, one order, or a
 * comma-separated list of orders or shipments, and report the outcome as JSON. Every action first
 * checks the ManageOrders permission, then loads the entities through the order or shipment
 * service and hands each one to ICheckingDeliveryStatusService. That service does the actual
 * checking and returns true or false. The two bulk actions also refuse requests made in a vendor
 * context. Debug logging depends on a settings flag that is read once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services;
using Microsoft.AspNetCore.Mvc;
using Nop.Core;
using Nop.Services.Configuration;
using Nop.Services.Messages;
using Nop.Services.Orders;
using Nop.Services.Security;
using Nop.Services.Shipping;
using Nop.Web.Areas.Admin.Controllers;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Controllers;

public class CheckingDeliveryStatusController : BaseAdminController
{
    private readonly IPermissionService _permissionService;
    private readonly IOrderService _orderService;
    private readonly IShipmentService _shipmentService;
    private readonly INotificationService _notificationService;
    private readonly IWorkContext _workContext;
    private readonly ICheckingDeliveryStatusService _checkingDeliveryStatusService;
    
    /// <summary>
    /// Copied from the settings once in the constructor, so later settings changes don't affect an
    /// existing controller instance.
    /// </summary>
    private bool _showDebugInfo;
    private readonly ZENDATRALogger _logger;
    
    public CheckingDeliveryStatusController(
        ISettingService settingService,
        IPermissionService permissionService,
        IOrderService orderService,
        IShipmentService shipmentService,
        INotificationService notificationService,
        IWorkContext workContext,
        ICheckingDeliveryStatusService checkingDeliveryStatusService,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
    {
        _permissionService = permissionService;
        _orderService = orderService;
        _shipmentService = shipmentService;
        _notificationService = notificationService;
        _workContext = workContext;
        _checkingDeliveryStatusService = checkingDeliveryStatusService;
        _showDebugInfo = checkingDeliveryStatusSettings.showDebugInfo;
        // The logger gets the same flag, so both it and DebugMessageAsync know whether debugging
        // is on.
        _logger = new ZENDATRALogger(_showDebugInfo);
    }
    
    /// <summary>
    /// Does nothing unless the flag is on and a logger exists; the actions test the flag themselves
    /// too, which also skips building the message string.
    /// </summary>
    private async Task DebugMessageAsync(string message)
    {
        if (_showDebugInfo && _logger != null)
            await _logger.LogMessageAsync(message);
    }
    
    /// <summary>
    /// With persistForTheNextRequest set to true (the default), the message is kept and shown on
    /// the next page load as well as the current one.
    /// </summary>
    private void ErrorNotification(string message, bool persistForTheNextRequest = true)
    {
        _notificationService.ErrorNotification(message, persistForTheNextRequest);
    }
    
    private void SuccessNotification(string message, bool persistForTheNextRequest = true)
    {
        _notificationService.SuccessNotification(message, persistForTheNextRequest);
    }

    [HttpPost]
    public async Task<IActionResult> CheckShipmentStatus(int shipmentId)
    {
        // Authorization runs before any lookup, so a caller without permission learns nothing
        // about whether the shipment exists.
        if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
            return Json(new { success = false, message = "Access denied" });
        
        if (_showDebugInfo)
            await DebugMessageAsync($"CheckShipmentStatus : CheckingDeliveryStatusController : shipmentId = {shipmentId}");

        var shipment = await _shipmentService.GetShipmentByIdAsync(shipmentId);
        if (shipment == null)
            return Json(new { success = false, message = $"Shipment #{shipmentId} not found" });

        // A shipment without a tracking number is rejected before the service is called, since
        // there is nothing to look up.
        if (string.IsNullOrWhiteSpace(shipment.TrackingNumber))
            return Json(new { success = false, message = "Tracking number is empty" });

        // Passes null for both optional arguments of the service call.
        var result = await _checkingDeliveryStatusService.CheckingDeliveryStatusShipmentAsync(shipment, null, null);
        
        // success is true whenever the service was reached; whether the check worked is only
        // visible in the message text.
        return Json(new { 
            success = true, 
            message = result ? "Status updated successfully" : "Error occurred during status check" 
        });
    }

    [HttpPost]
    public async Task<IActionResult> CheckOrderStatus(int orderId)
    {
        if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
            return Json(new { success = false, message = "Access denied" });
        
        if (_showDebugInfo)
            await DebugMessageAsync($"CheckShipmentStatus : CheckOrderStatus : orderId = {orderId}");
        
        var order = await _orderService.GetOrderByIdAsync(orderId);
        if (order == null)
        {
            // A missing order produces both a persisted admin notification and a JSON failure,
            // unlike the shipment action, which only returns JSON.
            ErrorNotification($"Order #{orderId} not found", true);
            return Json(new { success = false, message = $"Order #{orderId} not found" });
        }

        var result = await _checkingDeliveryStatusService.CheckingDeliveryStatusOrderAsync(order, null);

        // Only a successful check adds a notification; a false result leaves only the JSON
        // message.
        if (result)
            SuccessNotification($"Status updated successfully", true);
        
        return Json(new { 
            success = true, 
            message = result ? "Status updated successfully" : "Error occurred during status check" 
        });
    }

    [HttpPost]
    public async Task<IActionResult> CheckOrderStatusSelected(string selectedIds)
    {
        if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
            return Json(new { success = false, message = "Access denied" });

        // Bulk checks are for store admins only: any non-null current vendor gets "Access denied",
        // even if it has the ManageOrders permission.
        var customer = await _workContext.GetCurrentVendorAsync();
        if (customer != null)
            return Json(new { success = false, message = "Access denied" });
        
        if (_showDebugInfo)
            await DebugMessageAsync($"CheckShipmentStatusSelected : CheckingDeliveryStatusController : selectedIds = {selectedIds}");
        
        var orders = new List<Nop.Core.Domain.Orders.Order>();
        // With null selectedIds the list stays empty, and the response reports "updated for 0
        // orders" with success true.
        if (selectedIds != null)
        {
            // For example, "3,,7" splits to ["3","7"] because empty entries are dropped, giving
            // ids [3, 7]. A non-numeric entry makes Convert.ToInt32 throw a FormatException.
            var ids = selectedIds
                .Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => Convert.ToInt32(x))
                .ToArray();
            orders.AddRange(await _orderService.GetOrdersByIdsAsync(ids));
        }
        
        var count = 0;
        // Orders are checked one after another, each call awaited in turn. count includes only the
        // calls that returned true, so failures lower the reported number but are not listed.
        foreach (var order in orders)
        {
            if (await _checkingDeliveryStatusService.CheckingDeliveryStatusOrderAsync(order, null))
                count++;
        }
        
        return Json(new { 
            success = true, 
            message = $"Status locations updated for {count} orders"
        });
    }

    [HttpPost]
    public async Task<IActionResult> CheckShipmentStatusSelected(string selectedIds)
    {
        if (!await _permissionService.AuthorizeAsync(StandardPermissionProvider.ManageOrders))
            return Json(new { success = false, message = "Access denied" });

        // Same vendor restriction as the bulk order action.
        var customer = await _workContext.GetCurrentVendorAsync();
        if (customer != null)
            return Json(new { success = false, message = "Access denied" });
        
        if (_showDebugInfo)
            await DebugMessageAsync($"CheckShipmentsStatusSelected : CheckingDeliveryStatusController : selectedIds = {selectedIds}");

        var shipments = new List<Nop.Core.Domain.Shipping.Shipment>();
        if (selectedIds != null)
        {
            // Parsed the same way as the order ids: empty entries are skipped and a non-numeric
            // entry throws.
            var ids = selectedIds
                .Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => Convert.ToInt32(x))
                .ToArray();
            shipments.AddRange(await _shipmentService.GetShipmentsByIdsAsync(ids));
        }

        var count = 0;
        // Shipments are checked one at a time, and only true results are counted.
        foreach (var shipment in shipments)
        {
            if (await _checkingDeliveryStatusService.CheckingDeliveryStatusShipmentAsync(shipment, null, null))
                count++;
        }

        return Json(new { 
            success = true, 
            message = $"Status locations updated for {count} shipments"
        });
    }
}

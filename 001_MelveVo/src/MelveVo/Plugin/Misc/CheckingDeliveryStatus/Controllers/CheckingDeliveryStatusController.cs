/*
 * Admin controller that asks a delivery-status service to refresh tracking state for one shipment,
 * one order, or a comma-separated selection of either. Each action runs the same gates in order:
 * refuse vendor users, stop early when the license has lapsed, and check plugin enablement before
 * delegating. Single-item actions load the settings for the order's store and pass them to the
 * service. Bulk actions only check that some store has the plugin enabled and call service
 * overloads without settings. Every action replies with a JSON object carrying success and
 * message, and debug logging depends on a flag read once at construction.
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
using Nop.Services.Shipping;
using Nop.Web.Areas.Admin.Controllers;
using Nop.Web.Framework.Mvc.Filters;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Controllers;

/// <summary>
/// Represents the plugin controller
/// </summary>
public class CheckingDeliveryStatusController : BaseAdminController
{
    #region Fields

    private readonly ISettingService _settingService;
    private readonly IOrderService _orderService;
    private readonly IShipmentService _shipmentService;
    private readonly INotificationService _notificationService;
    private readonly IWorkContext _workContext;
    private readonly ICheckingDeliveryStatusService _checkingDeliveryStatusService;

    /// <summary>
    /// Copied from the injected settings instance when the controller is built, so it is not
    /// reloaded per store and governs logging for every action.
    /// </summary>
    private readonly bool _showDebugInfo;
    private readonly ZENDATRALogger _logger;
    private readonly TestDataPlugin _testDataPlugin;

    private const string DisabledForOrderStoreMessage = "Checking Delivery Status is disabled for the store of this order. Nothing was checked. Enable the plugin on its configuration page.";
    private const string DisabledMessage = "Checking Delivery Status is disabled. Nothing was checked. Enable the plugin on its configuration page.";
    #endregion

    #region Ctor

    public CheckingDeliveryStatusController(ISettingService settingService,
        IOrderService orderService,
        IShipmentService shipmentService,
        INotificationService notificationService,
        IWorkContext workContext,
        ICheckingDeliveryStatusService checkingDeliveryStatusService,
        CheckingDeliveryStatusSettings checkingDeliveryStatusSettings,
        TestDataPlugin testDataPlugin,
        ZENDATRALogger zendatraLogger)
    {
        _settingService = settingService;
        _orderService = orderService;
        _shipmentService = shipmentService;
        _notificationService = notificationService;
        _workContext = workContext;
        _checkingDeliveryStatusService = checkingDeliveryStatusService;
        _testDataPlugin = testDataPlugin;
        _showDebugInfo = checkingDeliveryStatusSettings.showDebugInfo;
        _logger = zendatraLogger;
    }

    #endregion

    #region Utilities
    /// <summary>
    /// Writes the message only when the debug flag is set and a logger was injected; otherwise it
    /// does nothing.
    /// </summary>
    private async Task LogInfoAsync(string message)
    {
        if (_showDebugInfo && _logger != null)
            await _logger.LogMessageAsync(message);
    }
    
    /// <summary>
    /// Passes encode: false so the message text goes to the notification service as-is; by default
    /// the notification is kept for the next request, so it appears on the next page load.
    /// </summary>
    private void ShowError(string message, bool persistForTheNextRequest = true)
    {
      _notificationService.ErrorNotification(message, persistForTheNextRequest: persistForTheNextRequest, encode: false);
    }

    private void ShowSuccess(string message, bool persistForTheNextRequest = true)
    {
        _notificationService.SuccessNotification(message, persistForTheNextRequest: persistForTheNextRequest, encode: false);
    }
    #endregion

    #region Methods

    /// <summary>
    /// Checks one shipment; only users with the order edit permission reach this POST action.
    /// </summary>
    [CheckPermission("Orders.OrdersCreateEditDelete")]
    [HttpPost]
    public async Task<IActionResult> CheckShipmentStatus(int shipmentId)
    {
        // Vendor-scoped users are refused before the license or any data is looked at.
        var currentVendor = await _workContext.GetCurrentVendorAsync();
        if (currentVendor != null)
            return Json(new { success = false, message = "VendorsCanNotDoIt" });

        // Плагин не будет работать если истек период 
        var licenseStatus = await _testDataPlugin.GetLicenseStatusAsync();
        // Both expired states return success = true with the license message, so the client sees a
        // successful reply although nothing was checked.
        if (licenseStatus == LicenseStatus.Expired || licenseStatus == LicenseStatus.TrialExpired)
        {
            var message = await _testDataPlugin.GetMessageAboutLicenceAsync();
            return Json(new { success = true, message = message });
        }
        

        var shipment = await _shipmentService.GetShipmentByIdAsync(shipmentId);
        
        if (shipment == null)
            return Json(new { success = false, message = $"Shipment = {shipmentId} was not found" });

        // A null, empty or whitespace-only tracking number cannot be checked and is reported as a
        // failure.
        if (string.IsNullOrWhiteSpace(shipment.TrackingNumber))
            return Json(new { success = false, message = "No tracking number" });

        // In-store pickup tracking numbers count as success without calling the service.
        if (CheckingDeliveryStatusDefaults.IsInStoreTrackingNumber(shipment.TrackingNumber))
            return Json(new { success = true, message = "In store pickup, nothing was checked." });

        await LogInfoAsync($"Processing shipment {shipmentId}...");
        // The order is needed because enablement and settings are stored per store, and only the
        // order carries the store id.
        var order = await _orderService.GetOrderByIdAsync(shipment.OrderId);
        if (order == null)
            return Json(new { success = false, message = $"Order = {shipment.OrderId} was not found" });

        // Store-scoped settings for this order's store, so a plugin disabled in that store blocks
        // the check even if it is enabled elsewhere.
        var checkingDeliveryStatusSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(order.StoreId);
        if (!checkingDeliveryStatusSettings.Enabled)
            return Json(new { success = false, message = "The plugin is disabled for the store of this order. Nothing was checked. Enable the plugin on its configuration page." });

        // True means the service found and applied a status change; false picks the "no updates"
        // message.
        var result = await _checkingDeliveryStatusService.CheckingDeliveryStatusShipmentAsync(
            shipment, order, checkingDeliveryStatusSettings);

        return Json(new { success = true, message = result ? "Delivery status was updated successfully." : "No status updates were found since the last update." });
    }

    /// <summary>
    /// Same gates as the shipment action, but it also raises admin notifications: an error when the
    /// order is missing, a success when something changed.
    /// </summary>
    [CheckPermission("Orders.OrdersCreateEditDelete")]
    [HttpPost]
    public async Task<IActionResult> CheckOrderStatus(int orderId)
    {
        var currentVendor = await _workContext.GetCurrentVendorAsync();
        if (currentVendor != null)
            return Json(new { success = false, message = "VendorsCanNotDoIt" });

        // Плагин не будет работать если истек период 
        var licenseStatus = await _testDataPlugin.GetLicenseStatusAsync();
        if (licenseStatus == LicenseStatus.Expired || licenseStatus == LicenseStatus.TrialExpired)
        {
            var message = await _testDataPlugin.GetMessageAboutLicenceAsync();
            return Json(new { success = true, message = message });
        }

        await LogInfoAsync($"Processing order {orderId}...");
        var order = await _orderService.GetOrderByIdAsync(orderId);
        if (order == null)
        {
            ShowError($"Order = {orderId} was not found");
            return Json(new { success = false, message = $"Order = {orderId} was not found" });
        }

        var checkingDeliveryStatusSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(order.StoreId);
        if (!checkingDeliveryStatusSettings.Enabled)
            return Json(new { success = false, message = "The plugin is disabled for the store of this order. Nothing was checked. Enable the plugin on its configuration page." });

        var result = await _checkingDeliveryStatusService.CheckingDeliveryStatusOrderAsync(order, checkingDeliveryStatusSettings);

        // No notification is raised when nothing changed; only the JSON message reports that case.
        if (result)
            ShowSuccess("Delivery status was updated successfully.");

        return Json(new { success = true, message = result ? "Delivery status was updated successfully." : "No status updates were found since the last update." });
    }

    /// <summary>
    /// Bulk variant over a comma-separated list of order ids.
    /// </summary>
    [CheckPermission("Orders.OrdersCreateEditDelete")]
    [HttpPost]
    public async Task<IActionResult> CheckOrderStatusSelected(string selectedIds)
    {
        var currentVendor = await _workContext.GetCurrentVendorAsync();
        if (currentVendor != null)
            return Json(new { success = false, message = "VendorsCanNotDoIt" });

        // Плагин не будет работать если истек период 
        var licenseStatus = await _testDataPlugin.GetLicenseStatusAsync();
        if (licenseStatus == LicenseStatus.Expired || licenseStatus == LicenseStatus.TrialExpired)
        {
            var message = await _testDataPlugin.GetMessageAboutLicenceAsync();
            return Json(new { success = true, message = message });
        }
        
        // Only checks that at least one store has the plugin enabled; per-store settings are not
        // loaded here, and the service overload without settings is used below.
        if (!await _checkingDeliveryStatusService.IsEnabledForAnyStoreAsync())
            return Json(new { success = false, message = "The plugin is disabled for any store. Nothing was checked. Enable the plugin on its configuration page." });

        await LogInfoAsync($"Processing selected orders {selectedIds}...");

        var orders = new List<Nop.Core.Domain.Orders.Order>();
        // A null selection leaves the list empty, so the loop is skipped and the reply reports 0
        // orders.
        if (selectedIds != null)
        {
            // Empty entries are dropped, so "12,,15" yields [12, 15]; Convert.ToInt32 tolerates
            // surrounding spaces as in "12, 15" but throws on text such as "abc".
            var ids = selectedIds
                .Split([','], StringSplitOptions.RemoveEmptyEntries)
                .Select(x => Convert.ToInt32(x))
                .ToArray();
            orders.AddRange(await _orderService.GetOrdersByIdsAsync(ids));
        }

        // Counts only orders the service reports as updated; with three orders of which two return
        // true the message reads "Status in 2 orders was updated successfully.".
        int count = 0;
        foreach (var order in orders)
        {
            // Orders are processed one after another, each awaited before the next starts.
            if (await _checkingDeliveryStatusService.CheckingDeliveryStatusOrderAsync(order))
                count++;
        }

        return Json(new { success = true, message = $"Status in {count} orders was updated successfully." });
    }

    /// <summary>
    /// Bulk variant over a comma-separated list of shipment ids, mirroring the order bulk action.
    /// </summary>
    [CheckPermission("Orders.OrdersCreateEditDelete")]
    [HttpPost]
    public async Task<IActionResult> CheckShipmentStatusSelected(string selectedIds)
    {
        var currentVendor = await _workContext.GetCurrentVendorAsync();
        if (currentVendor != null)
            return Json(new { success = false, message = "VendorsCanNotDoIt" });

        // Плагин не будет работать если истек период 
        var licenseStatus = await _testDataPlugin.GetLicenseStatusAsync();
        if (licenseStatus == LicenseStatus.Expired || licenseStatus == LicenseStatus.TrialExpired)
        {
            var message = await _testDataPlugin.GetMessageAboutLicenceAsync();
            return Json(new { success = true, message = message });
        }
        if (!await _checkingDeliveryStatusService.IsEnabledForAnyStoreAsync())
            return Json(new { success = false, message = "The plugin is disabled for any store. Nothing was checked. Enable the plugin on its configuration page." });

        await LogInfoAsync($"Processing selected shipments {selectedIds}...");

        var shipments = new List<Nop.Core.Domain.Shipping.Shipment>();
        if (selectedIds != null)
        {
            // Parsed the same way as the order ids: empty entries are skipped and a non-numeric
            // entry throws.
            var ids = selectedIds
                .Split([','], StringSplitOptions.RemoveEmptyEntries)
                .Select(x => Convert.ToInt32(x))
                .ToArray();
            shipments.AddRange(await _shipmentService.GetShipmentsByIdsAsync(ids));
        }

        int count = 0;
        // Unlike the single-shipment action, shipments with blank or in-store tracking numbers are
        // not filtered here and go straight to the service.
        foreach (var shipment in shipments)
        {
            if (await _checkingDeliveryStatusService.CheckingDeliveryStatusShipmentAsync(shipment))
                count++;
        }

        // success is true whenever the loop completes, even when the count is 0.
        return Json(new { success = true, message = $"Status in {count} shipments was updated successfully." });
    }

    #endregion
}

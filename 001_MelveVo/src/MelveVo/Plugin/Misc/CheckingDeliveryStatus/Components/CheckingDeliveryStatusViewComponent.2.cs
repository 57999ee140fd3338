using FedexTracking;
using Microsoft.AspNetCore.Mvc;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Services.Configuration;
using Nop.Services.Orders;
using Nop.Services.Shipping;
using Nop.Web.Framework.Components;
using System.Xml.Serialization;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Components
{
    /// <summary>
    /// Represents the CheckingDeliveryStatus view component
    /// </summary>
    [ViewComponent(Name = "CheckingDeliveryStatus")]
    public class CheckingDeliveryStatusViewComponent : NopViewComponent
    {
        #region Fields

        private readonly ISettingService _settingService;
        private readonly IOrderService _orderService;
        private readonly IShipmentService _shipmentService;
        private ZENDATRALogger _logger;
        private bool _showDebug;

        #endregion

        #region Ctor

        public CheckingDeliveryStatusViewComponent(ISettingService settingService,
            IOrderService orderService,
            IShipmentService shipmentService,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            _settingService = settingService;
            _orderService = orderService;
            _shipmentService = shipmentService;
            _showDebug = checkingDeliveryStatusSettings.showDebugInfo;
            _logger = new ZENDATRALogger(_showDebug);
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Logs message about error
        /// </summary>
        /// <param name="message">Message to log</param>
        private async Task LogErrorAsync(string message)
        {
            if (_showDebug)
                if (_logger is not null)
                    await _logger.LogMessageAsync(message);
        }

        /// <summary>
        /// Gets route data value by name
        /// </summary>
        /// <param name="data">Data name</param>
        /// <returns>Integer value or zero</returns>
        private int GetRouteDataValue(string data)
        {
            if (string.IsNullOrWhiteSpace(data)) // Invalid data name
                return 0; // Digital zero

            int result = 0; // Digital zero
            var routeData = RouteData;
            try
            {
                if (routeData.Values.ContainsKey(data))
                {
                    if (routeData.Values[data] is int)
                        result = (int)routeData.Values[data];
                    else
                        if (!int.TryParse((string)routeData.Values[data], out result))
                            result = 0;
                }
            }
            catch (Exception)
            {
                result = 0; // Digital zero
            }
            return result;
        }

        /// <summary>
        /// Determines exists order or not for entered shipment
        /// </summary>
        /// <param name="shipment">Entered shipment</param>
        /// <returns>True (shows View Detail UI) or False (hides View Detail UI)</returns>
        private async Task<bool> ExistOrderAsync(Shipment shipment)
        {
            if (shipment is not null) // If shipment is NOT empty
            {
                var order = await _orderService.GetOrderByIdAsync(shipment.OrderId); // Gets order for entered shipment
                if (order is not null) // If order is NOT empty
                {
                    if (!string.IsNullOrWhiteSpace(shipment.TrackingNumber)) // If tracling number is NOT empty
                    {
                        if (order.ShippingStatus != ShippingStatus.Delivered)
                        {
                            var checkingDeliveryStatusSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(order.StoreId); // Gets plugin settings
                            if (checkingDeliveryStatusSettings.Enabled)
                                return true; // Shows View Detail UI
                            else
                                return false; // Hides View Detail UI
                        }
                        else
                            return false; // Hides View Detail UI
                    }
                    else
                        return false; // Hides View Detail UI
                }
                else
                    return false; // Hides View Detail UI
            }
            else
                return false; // Hides View Detail UI
        }

        /// <summary>
        /// Gets plugin default View
        /// </summary>
        /// <param name="viewName">View name</param>
        /// <returns>Plugin default View</returns>
        private string GetView(string viewName)
        {
            return "~/Plugins/Misc.CheckingDeliveryStatus/Views/PublicInfo/" + viewName + ".cshtml";
        }

        #endregion

        #region Methods

        /// <summary>
        /// Invokes the public widget view component
        /// </summary>
        /// <param name="widgetZone">Widget zone name</param>
        /// <param name="additionalData">Additional data</param>
        /// <returns>View component result</returns>
        public async Task<IViewComponentResult> InvokeAsync(string widgetZone, object additionalData)
        {
            string controllerInfo = "";
            string actionInfo = "";
            var routeData = RouteData; // Gets controller and action names

            try
            {
                controllerInfo = (string)routeData.Values["controller"]; // Controller name
                actionInfo = (string)routeData.Values["action"]; // Action name
            }
            catch (Exception)
            {
                controllerInfo = "";
                actionInfo = "";
            }

            if (string.IsNullOrEmpty(controllerInfo) || string.IsNullOrEmpty(actionInfo)) // If route data is EMPTY
                return Content(""); // Empty content

            int shipmentId;
            int orderId;
            if (controllerInfo.Equals("Order", StringComparison.InvariantCultureIgnoreCase)
                && actionInfo.Equals("PublicInfo", StringComparison.InvariantCultureIgnoreCase))
            {
                shipmentId = GetRouteDataValue("shipmentId"); // Gets current shipment ID from route data
                if (shipmentId == 0) // If shipment ID is EMPTY
                    return Content(""); // Empty content

                var shipment = await _shipmentService.GetShipmentByIdAsync(shipmentId); // Gets shipment by ID
                var existFlag = await ExistOrderAsync(shipment); // What if current shipment related to order and order not delivered yet?
                if (existFlag) // If current shipment exists
                    return View(GetView("PublicInfo"), shipmentId); // Shows View Detail UI for public info on public stores
                else
                    return Content(""); // Empty content
            }
            else if (controllerInfo.Equals("Order", StringComparison.InvariantCultureIgnoreCase)
                && actionInfo.Equals("Print", StringComparison.InvariantCultureIgnoreCase))
            {
                orderId = GetRouteDataValue("orderId"); // Gets current order ID from route data
                if (orderId == 0) // If order ID is EMPTY
                    return Content(""); // Empty content

                var order = await _orderService.GetOrderByIdAsync(orderId); // Gets order by ID
                if (order is null) // If current order is EMPTY
                    return Content(""); // Empty content

                if (order.ShippingStatus == ShippingStatus.Delivered) // If current order is DELIVERED
                    return Content(""); // Empty content

                return View(GetView("Print"), orderId); // Shows View Detail UI for print there
            }
            else if (controllerInfo.Equals("Order", StringComparison.InvariantCultureIgnoreCase)
                && actionInfo.Equals("PrintToPdf", StringComparison.InvariantCultureIgnoreCase))
            {
                return View(GetView("PrintToPdf")); // Shows View Detail UI for print to PDF there
            }
            else if (controllerInfo.Equals("Order", StringComparison.InvariantCultureIgnoreCase)
                && actionInfo.Equals("GetPdfInvoice", StringComparison.InvariantCultureIgnoreCase))
            {
                return View(GetView("GetPdfInvoice")); // Shows View Detail UI for print to PDF there
            }
            else
                return Content(""); // Empty content
        }
        #endregion
    }
}

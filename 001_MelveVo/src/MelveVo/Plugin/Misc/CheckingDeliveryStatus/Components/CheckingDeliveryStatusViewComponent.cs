/*
 * Decides whether to render the plugin's delivery-status widget, and which view to use, from the
 * controller and action in the current route. InvokeAsync reads those route values and branches on
 * them. Shipment and order pages pass only if the user is authorized, the record has a tracking
 * number that is not an in-store one and no delivery date, the order is in an allowed status, and
 * the plugin is enabled in that order's store. Settings pages need only authorization and the
 * plugin being enabled in at least one store. Every rejected case returns empty content instead of
 * a view.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.ViewComponents;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Nop.Core;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Core.Domain.Stores;
using Nop.Services.Configuration;
using Nop.Services.Orders;
using Nop.Services.Security;
using Nop.Services.Shipping;
using Nop.Services.Stores;
using Nop.Web.Framework.Components;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Components
{
    /// <summary>
    /// Represents the delivery status view component
    /// </summary>
    [ViewComponent(Name = "CheckingDeliveryStatus")]
    public class CheckingDeliveryStatusViewComponent : NopViewComponent
    {
        #region Fields

        private readonly ISettingService _settingService;
        private readonly IOrderService _orderService;
        private readonly IShipmentService _shipmentService;
        private readonly IPermissionService _permissionService;
        private readonly IStoreService _storeService;
        private readonly IWorkContext _workContext;

        private readonly ZENDATRALogger _logger;
        /// <summary>
        /// Copied once in the constructor from the injected settings' showDebugInfo, so per-store
        /// settings loaded later do not change it.
        /// </summary>
        private bool _debug;

        #endregion

        #region Ctor

        public CheckingDeliveryStatusViewComponent(ISettingService settingService,
            IOrderService orderService,
            IShipmentService shipmentService,
            IPermissionService permissionService,
            IStoreService storeService,
            IWorkContext workContext,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings,
            ZENDATRALogger zendatraLogger)
        {
            _settingService = settingService;
            _orderService = orderService;
            _shipmentService = shipmentService;
            _permissionService = permissionService;
            _storeService = storeService;
            _workContext = workContext;
            _debug = checkingDeliveryStatusSettings.showDebugInfo;
            _logger = zendatraLogger;
        }

        #endregion

        /// <summary>
        /// Writes to the logger only when the debug flag was set at construction and a logger was
        /// supplied; otherwise it completes without doing anything.
        /// </summary>
        private async Task LogMessageAsync(string message)
        {
            if (_debug && _logger != null)
            {
                await _logger.LogMessageAsync(message);
            }
        }
        /// <summary>
        /// Loads the settings for the given store id on every call and returns their Enabled flag.
        /// </summary>
        private async Task<bool> IsEnablePluginInStoreAsync(int storeId)
        {
            var pluginSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(storeId);

            return pluginSettings.Enabled;
        }
        /// <summary>
        /// Stops at the first store with the plugin enabled, and returns false when there are no
        /// stores. For example, with stores 1, 2 and 3 and only store 2 enabled, settings are
        /// loaded for stores 1 and 2 before it returns true.
        /// </summary>
        private async Task<bool> IsEnablePluginInStoresAsync()
        {
            var stores = await _storeService.GetAllStoresAsync();

            foreach (var store in stores)
            {
                if (await IsEnablePluginInStoreAsync(store.Id))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// A blank key, a missing key, a value that is neither an int nor a parsable string, or a
        /// failed cast all give 0. For example, "42" gives 42 and "abc" gives 0. A non-string,
        /// non-int value makes the string cast throw, which is caught. Callers treat 0 as "no id".
        /// </summary>
        private int GetRouteDataIntValue(string key)
        {
            if (string.IsNullOrWhiteSpace(key))
            {
                return 0;
            }

            int result = 0;
            var context = RouteData;
            try
            {
                if (context.Values.ContainsKey(key))
                {
                    if (context.Values[key] is int)
                    {
                        result = (int)context.Values[key];
                    }
                    else if (!int.TryParse((string)context.Values[key], out result))
                    {
                        result = 0;
                    }
                }
            }
            catch
            {
                result = 0;
            }

            return result;
        }
        /// <summary>
        /// The cheap status test runs first, so rejected orders skip the settings and shipment
        /// lookups; a null order fails that test. Only one shipment needs to qualify for the whole
        /// order to count.
        /// </summary>
        private async Task<bool> IsEligibleOrderAsync(Order order)
        {
            if (!HasExcludedStatus(order))
            {
                return false;
            }

            if(!await IsEnablePluginInStoreAsync(order.StoreId))
            {
                return false;
            }

            var shipments = await _shipmentService.GetShipmentsByOrderIdAsync(order.Id);

            return shipments.Any(shipment => !string.IsNullOrWhiteSpace(shipment.TrackingNumber)
                && !shipment.DeliveryDateUtc.HasValue
                && !CheckingDeliveryStatusDefaults.IsInStoreTrackingNumber(shipment.TrackingNumber));
        }
        /// <summary>
        /// Returns true only for a non-null order that is not cancelled and whose shipping status
        /// is neither ShippingNotRequired nor NotYetShipped. For example, a cancelled order with
        /// status Shipped returns false. Callers treat false as ineligible.
        /// </summary>
        private static bool HasExcludedStatus(Order order)
        {
            return (null != order) && (order.OrderStatus != OrderStatus.Cancelled) && (order.ShippingStatus != ShippingStatus.ShippingNotRequired) && (!(order.ShippingStatus == ShippingStatus.NotYetShipped));
        }

        /// <summary>
        /// The shipment's own tests run before the order is loaded. The same status and store
        /// checks used for orders then apply to the shipment's order.
        /// </summary>
        private async Task<bool> IsEligibleShipmentAsync(Shipment shipment)
        {

            // Guarded so the tracking number can be read without dereferencing a null shipment;
            // the null test below also short-circuits before DeliveryDateUtc is read.
            string trackingNumber = null == shipment ? null : shipment.TrackingNumber;


            if (
                (shipment == null)
                || (string.IsNullOrWhiteSpace(trackingNumber)) 
                || (shipment.DeliveryDateUtc != null)
                || CheckingDeliveryStatusDefaults.IsInStoreTrackingNumber(trackingNumber)              
            )
            {
                return false;
            }

            var order = await _orderService.GetOrderByIdAsync(shipment.OrderId);

            // The lookup may return null. HasExcludedStatus returns false for null, so
            // order.StoreId below is never read from a null order.
            if(!HasExcludedStatus(order))
            {
                return false;
            }

            return await IsEnablePluginInStoreAsync(order.StoreId);
        }
        /// <summary>
        /// For example, "GetSettings" becomes "{PluginViewPath}/GetSettings.cshtml".
        /// </summary>
        private string GetViewName(string viewName)
        {
            return $"{CheckingDeliveryStatusDefaults.PluginViewPath}/{viewName}.cshtml";
        }
        /// <summary>
        /// Invoke view component
        /// </summary>
        /// <param name="widgetZone">Widget zone name</param>
        /// <param name="additionalData">Additional parameters</param>
        /// <returns>View component result</returns>
        public async Task<IViewComponentResult> InvokeAsync(string widgetZone, object additionalData)
        {
            string controller = "";
            string action = "";

            var context = ViewContext.RouteData;
            // A non-string route value makes either cast throw; both values then fall back to
            // empty strings, which leads to empty content below.
            try
            {
                controller = (string)context.Values["controller"];
                action = (string)context.Values["action"];
            }
            catch
            {
                controller = "";
                action = "";
            }

            if (string.IsNullOrEmpty(controller) || string.IsNullOrEmpty(action))
            {
                return Content("");
            }

            // On Catalog/Products the view renders without a model. Authorization is checked
            // first, so store settings are not loaded for unauthorized users.
            if (controller.Equals("Catalog", StringComparison.InvariantCultureIgnoreCase) 
               && action.Equals("Products", StringComparison.InvariantCultureIgnoreCase))
            {
                if (
                    (!await IsAuthorizedUserAsync()) 
                    || (!await IsEnablePluginInStoresAsync()) 
                )
                {
                    return Content("");
                }

                return View(this.GetViewName("UpdateDeliveryInfo"));
            }

            // Every remaining branch belongs to the ShipmentDeliveryStatus controller; any other
            // controller renders nothing.
            if (!controller.Equals("ShipmentDeliveryStatus", StringComparison.InvariantCultureIgnoreCase))
            {
                return Content("");
            }

            //// Add only for authorized users.
            if (!await IsAuthorizedUserAsync())
            {
                return Content("");
            }

            int eId;
            // The shipment id comes from the route; 0 means it is missing or unparsable.
            if (action.Equals("UpdateDeliveryInfo", StringComparison.InvariantCultureIgnoreCase))
            {
                eId = GetRouteDataIntValue("shipmentId");
                if (0 == eId)
                {
                    return Content("");
                }

                var shipment = await _shipmentService.GetShipmentByIdAsync(eId);

                if(!await IsEligibleShipmentAsync(shipment))
                {
                    return Content("");
                }

                // The view's model here is the shipment id.
                return View(GetViewName("UpdateDeliveryInfo"), eId);
            }

            if (action.Equals("OrderItems", StringComparison.InvariantCultureIgnoreCase))
            {
                eId = GetRouteDataIntValue("orderId");
                if (0 == eId)
                {
                    return Content("");
                }

                var order = await _orderService.GetOrderByIdAsync(eId);

                if (!await IsEligibleOrderAsync(order))
                {
                    return Content("");
                }

                // The same view receives the order id as its model, so the int it gets is a
                // shipment id or an order id depending on the action.
                return View(GetViewName("UpdateDeliveryInfo"), eId);
            }
            // These settings actions are not tied to one order's store, so the plugin only needs
            // to be enabled in any store.
            if (action.Equals("GetSettings", StringComparison.InvariantCultureIgnoreCase))
            {
                if (!await IsEnablePluginInStoresAsync())
                {
                    return Content("");
                }

                return View(GetViewName("GetSettings"));
            }

            if (action.Equals("ManageProductsForGeoLogisticsAPICode", StringComparison.InvariantCultureIgnoreCase))
            {
                if (!await IsEnablePluginInStoresAsync())
                {
                    return Content("");
                }
                return View(GetViewName("ManageProductsForGeoLogisticsAPICode"));
            }

            // Unrecognized actions of this controller render empty content.
            return Content("");
        }
        /// <summary>
        /// The vendor check runs first, so the ManageOrders permission is queried only for users
        /// who are not vendors.
        /// </summary>
        private async Task<bool> IsAuthorizedUserAsync()
        {
            var vendor = await _workContext.GetCurrentVendorAsync();
            
            if((vendor != null) || !(await _permissionService.AuthorizeAsync("ManageOrders")))
            {
                return false;
            }

            return true;
        }
    }
}

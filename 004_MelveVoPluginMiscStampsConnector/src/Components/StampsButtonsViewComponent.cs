/*
 * Renders stamps buttons into an admin widget zone, choosing the view from the current route's
 * controller and action, or returning empty content when nothing applies. On Order/ShipmentDetails
 * it loads the shipment named by the route id and sets three flags that enable reprint,
 * delivery-confirmation and cancel buttons. On Order/Edit it loads the order, requires it to be
 * not yet shipped and enabled for its store, then fills the service and package lists, preselected
 * from the parsed shipping method. On Order/Plugin it renders the settings view without a model.
 */
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.StampsConnector.Extensions;
using MelveVo.Plugin.Misc.StampsConnector.Domain;
using Microsoft.AspNetCore.Mvc;
using MelveVo.Plugin.Misc.StampsConnector.Models;
using Nop.Services.Configuration;
using Nop.Services.Orders;
using Nop.Services.Shipping;
using MelveVo.Plugin.Misc.StampsConnector.Services;
using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;
using System;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Xml.Serialization;
using Nop.Web.Framework.Components;
using Nop.Data;

namespace MelveVo.Plugin.Misc.StampsConnector.Components;

[ViewComponent(Name = "StampsButtons")]
public class StampsButtonsViewComponent : NopViewComponent
{
    #region Fields

    private readonly ISettingService _settingService;
    private readonly IStampsService _stampsService;
    private readonly IOrderService _orderService;
    private readonly IShipmentService _shipmentService;
    /// <summary>
    /// Injected settings, used only as the first on/off gate; the Edit branch reloads settings for
    /// the order's own store instead.
    /// </summary>
    private readonly StampsSettings _stampsSettings;

    #endregion

    #region Ctor

    public StampsButtonsViewComponent(ISettingService settingService,
        IStampsService stampsService,
        IOrderService orderService,
        IShipmentService shipmentService,
        StampsSettings stampsSettings)
    {
        _settingService = settingService;
        _stampsService = stampsService;
        _orderService = orderService;
        _shipmentService = shipmentService;
        _stampsSettings = stampsSettings;
    }

    #endregion

    #region Utilities

    /// <summary>
    /// Parsing integer for object, if object is concretic type return 0.
    /// </summary>
    /// <param name="routeValueName">Route name value (not null or empty)</param>
    /// <returns>Return value type int</returns>
    private int TryParse(string routeValueName)
    {
        // Zero doubles as the "not found" result, so callers treat an id of 0 as absent.
        if (string.IsNullOrWhiteSpace(routeValueName)) return 0;
        int value = 0;
        var routeData = RouteData;
        try
        {
            var contain = routeData.Values.ContainsKey(routeValueName);
            if (contain)
            {
                // Route values can arrive already typed as int or as raw strings, so both forms
                // are handled; e.g. "15" gives 15 and "abc" gives 0.
                if (routeData.Values[routeValueName] is int)
                {
                    value = (int)routeData.Values[routeValueName];
                }
                else
                {
                    // A value that is neither int nor string makes this cast throw, and the catch
                    // below turns that into 0; a null value fails int.TryParse and also gives 0.
                    if (!int.TryParse((string)routeData.Values[routeValueName], out value))
                        value = 0;
                }
            }
        }
        catch
        {
            value = 0;
        }

        return value;
    }

    private string GetFullViewName(string viewName)
    {
        // App-root-relative path, e.g. "ShipmentDetails" becomes
        // ~/Plugins/Misc.StampsConnector/Views/ShipmentDetails.cshtml.
        return "~/Plugins/Misc.StampsConnector/Views/" + viewName + ".cshtml";
    }

    #endregion

    #region Methods

    public async Task<IViewComponentResult> InvokeAsync(string widgetZone, object additionalData)
    {
        // Checked before any route inspection so a disabled plugin renders nothing on every page.
        if (!_stampsSettings.Enabled) return Content("");
        var routeData = base.RouteData;
        var controller = (string)routeData.Values["controller"];
        var action = (string)routeData.Values["action"];
        // The widget can run on any page, so a route without both names renders nothing.
        if (string.IsNullOrEmpty(controller) || string.IsNullOrEmpty(action))
            return Content("");

        if (controller.Equals("Order", StringComparison.InvariantCultureIgnoreCase)
            && action.Equals("ShipmentDetails", StringComparison.InvariantCultureIgnoreCase))
        {
            int shipmentId = TryParse("id");
            if (shipmentId == 0) return Content("");
            var shipment = await _shipmentService.GetShipmentByIdAsync(shipmentId);
            // A false status check hides all shipment buttons before any flag is computed.
            if (!await shipment.CheckShipmentStatusAsync())
            {
                return Content("");
            }
            var model = new ShippingLabelContentModel
            {
                Id = shipment.Id,
            };
            // Reprint is offered only when a stored label file name is found for the tracking
            // number.
            if(!string.IsNullOrWhiteSpace(_stampsService.GetShippingLabelFileName(shipment.TrackingNumber)))
            {
                model.AllowPeprintShippingLabel = true;
            }
            // Delivery confirmation is offered only while no delivery date has been recorded.
            if(!shipment.DeliveryDateUtc.HasValue)
            {
                model.AllowCheckDeliveryConfirmation = true;
            }
            if(!string.IsNullOrWhiteSpace(shipment.TrackingNumber))
            {
                model.AllowCancelIndicium = true;
            }

            // With no button enabled, the view is skipped entirely.
            if(!(model.AllowPeprintShippingLabel||model.AllowCheckDeliveryConfirmation||model.AllowCancelIndicium))
            {
                return Content("");
            }

            return View(GetFullViewName("ShipmentDetails"),model);
        }

        if (controller.Equals("Order", StringComparison.InvariantCultureIgnoreCase)
                && action.Equals("Edit", StringComparison.InvariantCultureIgnoreCase))
        {
            int orderId = TryParse("id");
            if (orderId == 0) return Content("");
            var order = await _orderService.GetOrderByIdAsync(orderId);
            if (order == null) return Content("");
            // Only orders not yet shipped get label-creation buttons.
            if (order.ShippingStatus != Nop.Core.Domain.Shipping.ShippingStatus.NotYetShipped) return Content("");

            // Loaded for the order's store so that store's enabled flag, box weight and pop-up
            // choice apply.
            var sStampsSettings = await _settingService.LoadSettingAsync<StampsSettings>(order.StoreId);
            if (!sStampsSettings.Enabled) return Content("");
            var parcelWeight = await _stampsService.GetOrderWeightAsync(order);

            // A missing order weight counts as 0 before the box weight is added, e.g. 2.5 + 0.3
            // gives 2.8.
            var model = new ShippingLabelModel
            {
                OrderId = orderId,
                ParcellWeight = parcelWeight.GetValueOrDefault() + sStampsSettings.AdditionalBoxWeight,
                HideThePostageAmount = sStampsSettings.HideThePostageAmount,
                EnableDeliveryConfirmation = sStampsSettings.EnableDeliveryConfirmation,
            };

            // The delivery-confirmation part of the tuple is discarded; that option comes from the
            // store settings instead.
            var (serviceType, packageType, enableSignatureConfirmation, _) = await _stampsService.ParceShipmentMethodAsync(order);
            foreach (var service in StampsServiceTypes.ServiceTypes)
            {
                model.CarrierServiceValues.Add(new SelectListItem
                {
                    Text = service.Value,
                    Value = service.Key,
                    Selected = service.Key.Equals(serviceType.ToString(), StringComparison.InvariantCultureIgnoreCase)
                });
            }

            foreach (PackageTypeV8 packageV8 in Enum.GetValues(typeof(PackageTypeV8)))
            {
                string name;
                try
                {
                    // The display text is the XmlEnum name; a member without that attribute throws
                    // on the index and falls back to its identifier below.
                    name = ((XmlEnumAttribute)typeof(PackageTypeV8).GetMember(packageV8.ToString())[0].GetCustomAttributes(typeof(XmlEnumAttribute), false)[0]).Name;
                }
                catch
                {
                    name = "";
                }

                if (string.IsNullOrWhiteSpace(name)) name = packageV8.ToString();

                model.PackageTypeValues.Add(new SelectListItem
                {
                    Text = name,
                    Value = packageV8.ToString(),
                    Selected = packageV8 == packageType
                });
            }

            model.EnableSignatureConfirmation = enableSignatureConfirmation;

            // The buttons still render when the order status check fails, but they are marked
            // disabled.
            model.Disabled = !order.CheckOrderStatus();

            if (sStampsSettings.UsePopUpWindow)
                return View(GetFullViewName("StampsPopUpButton"), model);
            else
                return View(GetFullViewName("StampsDontUsePopUpButton"), model);
        }

        if (controller.Equals("Order", StringComparison.InvariantCultureIgnoreCase)
                && action.Equals("Plugin", StringComparison.InvariantCultureIgnoreCase))
        {
            // Rendered without a model.
            return View(GetFullViewName("StampsSetting"));
        }

        // Any other controller and action renders nothing.
        return Content("");
    }

    #endregion
}

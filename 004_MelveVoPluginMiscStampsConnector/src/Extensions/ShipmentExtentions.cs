/*
 * Decides whether a shipment can still be acted on. It returns false for a null shipment, a
 * missing order or an order already marked Delivered, and when the StampsSettings loaded for that
 * order's store are not enabled. The order and settings services are resolved from the engine
 * container on every call.
 */
using System.Threading.Tasks;
using Nop.Core.Domain.Shipping;
using Nop.Core.Infrastructure;
using Nop.Services.Configuration;
using Nop.Services.Orders;

namespace MelveVo.Plugin.Misc.StampsConnector.Extensions;

public static class ShipmentExtentions
{
    public static async Task<bool> CheckShipmentStatusAsync(this Shipment shipment)
    {
        if (shipment is null)
            return false;

        var order = await EngineContext.Current.Resolve<IOrderService>().GetOrderByIdAsync(shipment.OrderId);
        if (order is null)
            return false;

        if (order.ShippingStatus == ShippingStatus.Delivered)
            return false;

        var settings = await EngineContext.Current.Resolve<ISettingService>().LoadSettingAsync<StampsSettings>(order.StoreId);
        if (!settings.Enabled)
            return false;

        return true;
    }
}

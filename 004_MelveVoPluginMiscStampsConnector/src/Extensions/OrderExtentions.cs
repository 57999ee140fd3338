/*
 * Treats an order as eligible only if it exists, is Pending or Processing, and is either Paid or
 * payment-Pending through Payments.CheckMoneyOrder or Payments.Manual; for example, a Pending
 * payment through any other method returns false.
 */
using Nop.Core.Domain.Orders;

namespace MelveVo.Plugin.Misc.StampsConnector.Extensions;
public static class OrderExtentions
{
    public static bool CheckOrderStatus(this Order order)
    {
        if (order is null)
            return false;

        if (order.OrderStatus != OrderStatus.Processing && order.OrderStatus != OrderStatus.Pending)
            return false;

        if (order.PaymentStatus != Nop.Core.Domain.Payments.PaymentStatus.Paid && (order.PaymentStatus != Nop.Core.Domain.Payments.PaymentStatus.Pending || string.IsNullOrWhiteSpace(order.PaymentMethodSystemName) || (order.PaymentMethodSystemName != "Payments.CheckMoneyOrder" && order.PaymentMethodSystemName != "Payments.Manual")))
            return false;

        return true;
    }
}

using System.Threading.Tasks;
using Nop.Core.Domain.Orders;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services
{
    public interface ICheckingDeliveryOrderProcessingService
    {
        /// <summary>
        /// Completes the given order; the store pipeline decides which orders are passed here.
        /// </summary>
        Task CompletedOrderAsync(Order order);
    }
}

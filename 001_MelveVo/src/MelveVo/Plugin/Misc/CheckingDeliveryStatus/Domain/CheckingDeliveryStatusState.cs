/*
 * One named value stored for a store, with its last update time in UTC.
 */
using Nop.Core;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;

public class CheckingDeliveryStatusState : BaseEntity
{
    public int StoreId { get; set; }

    public string Name { get; set; }

    public string Value { get; set; }

    public DateTime UpdatedOnUtc { get; set; }
}

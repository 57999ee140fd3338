/*
 * Model holding the identifier of the order a tab shows.
 */
using Nop.Web.Framework.Models;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Models;

public record TabContentModel : BaseNopModel
{
    public int OrderId { get; set; }
}

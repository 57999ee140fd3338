using Nop.Web.Framework;
using Nop.Web.Framework.Models;

namespace MelveVo.Plugin.Misc.StampsConnector.Models;

/// <summary>
/// Represents a model of a method for shipping label content
/// </summary>
public record ShippingLabelContentModel : BaseNopModel
{
    /// <summary>
    /// Unique identificate entity
    /// </summary>
    public int Id { get; set; }
    /// <summary>
    /// Indicates availability for using shipping label print method
    /// </summary>
    public bool AllowPeprintShippingLabel { get; set; }
    /// <summary>
    /// Indicates availability for checking delivery confirmation
    /// </summary>
    public bool AllowCheckDeliveryConfirmation { get; set; }
    /// <summary>
    /// Indicates availability for cancel Indicium
    /// </summary>
    public bool AllowCancelIndicium { get; set; }
}

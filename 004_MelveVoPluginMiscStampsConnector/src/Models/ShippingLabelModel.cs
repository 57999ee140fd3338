using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;
using Nop.Web.Framework.Mvc.ModelBinding;
using Nop.Web.Framework.Models;

namespace MelveVo.Plugin.Misc.StampsConnector.Models;

/// <summary>
/// Represents a model of a method for shipping label
/// </summary>
public record ShippingLabelModel : BaseNopModel
{
    #region Constructors

    public ShippingLabelModel()
    {
        CarrierServiceValues = new List<SelectListItem>();
        PackageTypeValues = new List<SelectListItem>();
    }
    #endregion

    #region Properties

    /// <summary>
    /// Order identificate for wich to construct the labels
    /// </summary>
    public int OrderId { get; set; }

    /// <summary>
    /// If you specify 0, the system will use the Parcel Total Weight (in Oz) found in WeighingOptions
    /// </summary>
    [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.ShippingLabelModel.ParcellWeight")]
    public decimal ParcellWeight { get; set; }

    /// <summary>
    /// When used with the specified RequiredOps, the system can tell if a user requested a delivery confirmation and it was delivered.
    /// </summary>
    [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.ShippingLabelModel.EnableDeliveryConfirmation")]
    public bool EnableDeliveryConfirmation { get; set; }

    /// <summary>
    /// When used with the specified RequiredOps, the system can tell if a user requested a signature and it was delivered.
    /// </summary>
    [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.ShippingLabelModel.EnableSignatureConfirmation")]
    public bool EnableSignatureConfirmation { get; set; }

    /// <summary>
    /// Hide the postage amount on your pirnted package
    /// </summary>
    [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.ShippingLabelModel.HideThePostageAmount")]
    public bool HideThePostageAmount { get; set; }

    /// <summary>
    /// Defines the carrier and service http://www.stamps.com/xml/namespace/2016/05/swsim/swsimv103/ServiceType/
    /// </summary>
    [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.CarrierService")]
    public string CarrierService { get; set; }

    /// <summary>
    /// List of defined carrier and service http://www.stamps.com/xml/namespace/2016/05/swsim/swsimv103/ServiceType/
    /// </summary>
    public IList<SelectListItem> CarrierServiceValues { get; set; }

    /// <summary>
    /// Defines the package type http://www.stamps.com/xml/namespace/2016/05/swsim/swsimv103/PackageType/
    /// </summary>
    [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.PackageType")]
    public string PackageType { get; set; }

    /// <summary>
    /// List of defined package type http://www.stamps.com/xml/namespace/2016/05/swsim/swsimv103/PackageType/
    /// </summary>
    public IList<SelectListItem> PackageTypeValues { get; set; }

    /// <summary>
    /// Disable for any reason
    /// </summary>
    public bool Disabled { get; set; }

    #endregion
}

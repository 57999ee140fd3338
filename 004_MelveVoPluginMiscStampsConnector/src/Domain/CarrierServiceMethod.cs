/*
 * Holds the service type, package type, parcel weight and the confirmation and postage-hiding
 * flags chosen for one label request; it has no logic.
 */
using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;

namespace MelveVo.Plugin.Misc.StampsConnector.Domain;

public class CarrierServiceMethod
{
    public ServiceType ServiceType { get; set; }

    public PackageTypeV8 PackageType { get; set; }

    public decimal ParcellWeight { get; set; }

    public bool EnableDeliveryConfirmation { get; set; }

    public bool EnableSignatureConfirmation { get; set; }

    public bool HideThePostageAmount { get; set; }
}

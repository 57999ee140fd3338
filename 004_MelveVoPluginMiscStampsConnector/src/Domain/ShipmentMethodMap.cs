using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;

namespace MelveVo.Plugin.Misc.StampsConnector.Domain;

/// <summary>
/// Defines the maps between criptic <see cref="ServiceType"/> and auto-detecting signature shipments
/// </summary>
public class ShipmentMethodMap
{
    public int Id { get; set; }

    public string ServiceType { get; set; }

    public PackageTypeV8 PackageType { get; set; }

    public bool HasSignature { get; set; }
}

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus;

/// <summary>
/// DPD API endpoint options
/// </summary>
public enum DPDEndpoint
{
    /// <summary>
    /// Values follow declaration order, so reordering or inserting members renumbers them.
    /// </summary>
    Global,
    Interlink,
    Ireland,

    //the names the checker uses, by position: the stored values stay
    CNS = Global,
    UK = Interlink
}

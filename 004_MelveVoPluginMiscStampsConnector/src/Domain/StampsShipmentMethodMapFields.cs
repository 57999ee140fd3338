namespace MelveVo.Plugin.Misc.StampsConnector.Domain;

/// <summary>
/// Fields of a shipping method's map setting: "service type;package type;has signature;additional option"
/// </summary>
public static class StampsShipmentMethodMapFields
{
    /// <summary>
    /// The has-signature field of a map whose shipments need a signature (the saved bool)
    /// </summary>
    public static readonly string FieldHasSignature = bool.TrueString;
}

/// <summary>
/// Separators of the plugin's setting values
/// </summary>
public static class PaymentConsts
{
    /// <summary>
    /// Separator of the fields of a shipping method's map setting
    /// </summary>
    public const string RP = ";";
}

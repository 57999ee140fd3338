namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// ShipmentStatusV2
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum ShipmentStatusV2 {
        Printed,
        [System.Xml.Serialization.XmlEnumAttribute("In Transit")]
        InTransit,
        [System.Xml.Serialization.XmlEnumAttribute("Received at Opening Unit")]
        ReceivedatOpeningUnit,
        Delivered,
        [System.Xml.Serialization.XmlEnumAttribute("Pending Refund")]
        PendingRefund,
        Refunded,
        Voided,
        Unprinted,
        Expired,
        [System.Xml.Serialization.XmlEnumAttribute("Recipient Action Required")]
        RecipientActionRequired,
        [System.Xml.Serialization.XmlEnumAttribute("Action Required")]
        ActionRequired,
    }
}

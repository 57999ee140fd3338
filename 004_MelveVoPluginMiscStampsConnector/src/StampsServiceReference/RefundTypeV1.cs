namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// RefundTypeV1
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum RefundTypeV1 {
        [System.Xml.Serialization.XmlEnumAttribute("E-refund")]
        Erefund,
        [System.Xml.Serialization.XmlEnumAttribute("Mail-in")]
        Mailin,
    }
}

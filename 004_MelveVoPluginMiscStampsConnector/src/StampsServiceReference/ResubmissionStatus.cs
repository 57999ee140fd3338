namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// ResubmissionStatus
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum ResubmissionStatus {
        NOT_IN_RESUBMISSION,
        PAYMENT_RESUBMISSION,
        NON_CORRECTABLE_PAYMENT_RESUBMISSION,
    }
}

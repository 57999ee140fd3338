namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// PurchaseStatus
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum PurchaseStatus {
        /// <summary>
        /// Initial purchase status, purchase has been received but not yet processed by the SSxSDK.
        /// </summary>
        Pending,
        /// <summary>
        /// Payment processing is occurring.
        /// </summary>
        Processing,
        /// <summary>
        /// Purchase has been successfully completed.
        /// </summary>
        Success,
        /// <summary>
        /// Purchase has been rejected.
        /// </summary>
        Rejected,
    }
}

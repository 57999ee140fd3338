namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// PostageRefundStatusV1
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum PostageRefundStatusV1 {
        /// <summary>
        /// The refund status is pending.
        /// </summary>
        Pending,
        /// <summary>
        /// The refund is being processed.
        /// </summary>
        Processing,
        /// <summary>
        /// The refund process has completed.
        /// </summary>
        Complete,
        Duplicate,
    }
}

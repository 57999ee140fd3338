namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// PostageMode
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum PostageMode {
        /// <summary>
        /// Postage cost should be included.
        /// </summary>
        Normal,
        /// <summary>
        /// Postage cost should be zero.
        /// </summary>
        NoPostage,
    }
}

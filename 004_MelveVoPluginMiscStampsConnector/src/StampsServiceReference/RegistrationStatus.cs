namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// RegistrationStatus
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum RegistrationStatus {
        /// <summary>
        /// Scale was successfully registered with USPS.
        /// </summary>
        Success,
        /// <summary>
        /// Scale was unsuccessfully registered with USPS, please reregister to try again.
        /// </summary>
        Fail,
    }
}

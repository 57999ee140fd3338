namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// PickupCarrier
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum PickupCarrier {
        /// <summary>
        /// There is no pickup scheduled for the specified shipment.
        /// </summary>
        None,
        /// <summary>
        /// USPS is to pickup the specified shipment.
        /// </summary>
        Usps,
    }
}

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// SurchargeTypeV2
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum SurchargeTypeV2 {
        /// <summary>
        /// US Extremely Remote Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-ER")]
        SURAER,
        /// <summary>
        /// US Extended Handling Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-EV")]
        SURAEV,
        /// <summary>
        /// Fuel Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-FUEL")]
        SURAFUEL,
        /// <summary>
        /// Oversized/Overweight Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-OS")]
        SURAOS,
        /// <summary>
        /// Overweight Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-OW")]
        SURAOW,
        /// <summary>
        /// Remote Area Delivery Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-RAD")]
        SURARAD,
        /// <summary>
        /// Remote Area Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-RD")]
        SURARD,
        /// <summary>
        /// US Additional Handling Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-AHS")]
        SURAAHS,
        /// <summary>
        /// Non-Conveyable Surcharge
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("SUR-A-NCS")]
        SURANCS,
    }
}

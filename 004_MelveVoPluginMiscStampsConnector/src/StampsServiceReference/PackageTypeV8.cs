namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// PackageTypeV8
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum PackageTypeV8 {
        Unknown,
        Postcard,
        Letter,
        [System.Xml.Serialization.XmlEnumAttribute("Large Envelope or Flat")]
        LargeEnvelopeorFlat,
        [System.Xml.Serialization.XmlEnumAttribute("Thick Envelope")]
        ThickEnvelope,
        Package,
        [System.Xml.Serialization.XmlEnumAttribute("Flat Rate Box")]
        FlatRateBox,
        [System.Xml.Serialization.XmlEnumAttribute("Small Flat Rate Box")]
        SmallFlatRateBox,
        [System.Xml.Serialization.XmlEnumAttribute("Large Flat Rate Box")]
        LargeFlatRateBox,
        [System.Xml.Serialization.XmlEnumAttribute("Flat Rate Envelope")]
        FlatRateEnvelope,
        [System.Xml.Serialization.XmlEnumAttribute("Flat Rate Padded Envelope")]
        FlatRatePaddedEnvelope,
        [System.Xml.Serialization.XmlEnumAttribute("Large Package")]
        LargePackage,
        [System.Xml.Serialization.XmlEnumAttribute("Oversized Package")]
        OversizedPackage,
        [System.Xml.Serialization.XmlEnumAttribute("Regional Rate Box A")]
        RegionalRateBoxA,
        [System.Xml.Serialization.XmlEnumAttribute("Regional Rate Box B")]
        RegionalRateBoxB,
        [System.Xml.Serialization.XmlEnumAttribute("Legal Flat Rate Envelope")]
        LegalFlatRateEnvelope,
        [System.Xml.Serialization.XmlEnumAttribute("Regional Rate Box C")]
        RegionalRateBoxC,
        [System.Xml.Serialization.XmlEnumAttribute("Express Envelope")]
        ExpressEnvelope,
        Documents,
        Envelope,
        Pak,
    }
}

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// RangeType
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2014/3/addressservicev2")]
    public enum RangeType {
        /// <summary>
        /// Nothing has been specified on whether the range should apply to Even or Odd ranges
        /// </summary>
        All,
        /// <summary>
        /// The range should only match against Even number ranges
        /// </summary>
        Even,
        /// <summary>
        /// The range should only match against Odd number ranges
        /// </summary>
        Odd,
    }
}

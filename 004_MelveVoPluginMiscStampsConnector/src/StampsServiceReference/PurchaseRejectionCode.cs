namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// PurchaseRejectionCode
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum PurchaseRejectionCode {
        /// <summary>
        /// A problem with the payment account, most likely updating the payment method will resolve the issue.
        /// </summary>
        CustomerActionRequired,
        /// <summary>
        /// A Problem not related to the payment account, usually not related to the customer&apos;s payment and out of their control.
        /// </summary>
        SystemFailure,
        /// <summary>
        /// Such as the zip code in the address doesn&apos;t match the zip code they have on file, or the cc code entered doesn&apos;t match the card they are attempting to use.
        /// </summary>
        RejectedDueToFraud,
    }
}

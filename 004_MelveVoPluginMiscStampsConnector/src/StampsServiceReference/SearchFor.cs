namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <summary>
    /// SearchFor
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum SearchFor {
        /// <summary>
        /// Search all objects with Any category.
        /// </summary>
        All,
        Refund,
        Adjustments,
        GPClaimEligible,
        GPClaimIneligible,
        GPClaimReceived,
        GPClaimAwaitingReview,
        GPClaimInReview,
        GPClaimMissingDocuments,
        GPClaimApproved,
        GPClaimRejected,
        OutstandingLabels,
        PayOnUse,
        DHLExpress,
    }
}

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core
{
    /// <summary>
    /// Represents constants of the delivery checkers' requests
    /// </summary>
    public static class DeliveryCheckerDefaults
    {
        /// <summary>
        /// Debug message of a request: {0} tracking number, {1} address, {2} request body
        /// </summary>
        public const string DebugInfoMessage = "DPD DeliveryChecking Debug: TrackingNumber={0}, Url={1}, Request={2}";

        /// <summary>
        /// Content type of XML requests and answers
        /// </summary>
        public const string XMLRequestContentType = "application/xml";

        /// <summary>
        /// What precedes the account's token in the X-Origin-Source-System header of DPD Ireland
        /// </summary>
        public const string CherwellAgentToken = "Basic ";
    }
}

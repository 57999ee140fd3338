using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.Unified.Models
{
    /// <summary>
    /// Represents the answer of the DHL Shipment Tracking - Unified API
    /// </summary>
    public class DHLUnifiedTrackingResponse
    {
        [JsonProperty("shipments")]
        public List<DHLUnifiedShipment> Shipments { get; set; }
    }

    public class DHLUnifiedShipment
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("service")]
        public string Service { get; set; }

        [JsonProperty("status")]
        public DHLUnifiedStatus Status { get; set; }

        /// <summary>
        /// The events, the latest first
        /// </summary>
        [JsonProperty("events")]
        public List<DHLUnifiedStatus> Events { get; set; }
    }

    /// <summary>
    /// Represents a status (the current one, or an event)
    /// </summary>
    public class DHLUnifiedStatus
    {
        [JsonProperty("timestamp")]
        public DateTime? Timestamp { get; set; }

        /// <summary>
        /// "pre-transit", "transit", "delivered", "failure" or "unknown"
        /// </summary>
        [JsonProperty("statusCode")]
        public string StatusCode { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("remark")]
        public string Remark { get; set; }
    }
}

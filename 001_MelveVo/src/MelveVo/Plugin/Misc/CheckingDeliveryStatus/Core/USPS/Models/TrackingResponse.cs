/*
 * Data classes for a USPS tracking answer that Newtonsoft.Json fills by the names in the
 * JsonProperty attributes. TrackingResponse carries one package's status strings, an optional
 * Error in the ErrorDetails shape of the USPS error answer, and its list of TrackingEvent items.
 */
using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.USPS.Models;

/// <summary>
/// Represents the tracking information of one package (USPS Tracking API v3r2)
/// </summary>
public class TrackingResponse
{
    [JsonProperty("trackingNumber")]
    public string TrackingNumber { get; set; }

    [JsonProperty("statusCode")]
    public string StatusCode { get; set; }

    [JsonProperty("error")]
    public ErrorDetails Error { get; set; }

    [JsonProperty("statusCategory")]
    public string StatusCategory { get; set; }

    [JsonProperty("statusSummary")]
    public string StatusSummary { get; set; }

    [JsonProperty("status")]
    public string Status { get; set; }

    [JsonProperty("accessControl")]
    public string AccessControl { get; set; }

    /// <summary>
    /// Tracking events, the latest first
    /// </summary>
    [JsonProperty("trackingEvents")]
    public List<TrackingEvent> TrackingEvents { get; set; }
}

/// <summary>
/// Represents a tracking event
/// </summary>
public class TrackingEvent
{
    [JsonProperty("eventType")]
    public string EventType { get; set; }

    /// <summary>
    /// Not nullable: an event without "eventTimestamp" keeps default(DateTime), and a JSON null
    /// here makes Newtonsoft.Json throw.
    /// </summary>
    [JsonProperty("eventTimestamp")]
    public DateTime EventTimestamp { get; set; }

    [JsonProperty("eventCity")]
    public string EventCity { get; set; }

    [JsonProperty("eventState")]
    public string EventState { get; set; }

    [JsonProperty("eventCountry")]
    public string EventCountry { get; set; }

    [JsonProperty("eventCode")]
    public string EventCode { get; set; }
}

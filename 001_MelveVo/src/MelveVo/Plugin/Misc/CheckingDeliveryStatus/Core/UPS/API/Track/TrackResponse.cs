/*
 * Data classes that Newtonsoft.Json fills from a UPS Track API body, each property bound to the
 * camelCase name in its JsonProperty attribute. TrackApiResponse wraps a TrackResponse, which
 * holds shipments; each shipment holds packages, and each package holds its activities and a
 * current status. TrackClient.SendAsync deserializes into TrackApiResponse, and TrackAsync hands
 * back only the inner TrackResponse. A member missing from the body keeps its default, which is
 * null for every reference here.
 */
using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS.API.Track
{
    /// <summary>
    /// Represents the answer of a track request
    /// </summary>
    public class TrackApiResponse
    {
        /// <summary>
        /// TrackAsync reads this with ?., so a body without "trackResponse" gives the caller null
        /// rather than an exception.
        /// </summary>
        [JsonProperty("trackResponse")]
        public TrackResponse TrackResponse { get; set; }
    }

    public class TrackResponse
    {
        [JsonProperty("shipment")]
        public ICollection<Shipment> Shipment { get; set; }
    }

    public class Shipment
    {
        [JsonProperty("inquiryNumber")]
        public string InquiryNumber { get; set; }

        /// <summary>
        /// Null when the shipment carries no "package" array, so callers must check it before
        /// iterating.
        /// </summary>
        [JsonProperty("package")]
        public ICollection<Package> Package { get; set; }
    }

    public class Package
    {
        [JsonProperty("trackingNumber")]
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Activities, the latest first
        /// </summary>
        [JsonProperty("activity")]
        public ICollection<Activity> Activity { get; set; }

        /// <summary>
        /// Uses the same Status type as each Activity, so the current status and the history are
        /// read the same way.
        /// </summary>
        [JsonProperty("currentStatus")]
        public Status CurrentStatus { get; set; }
    }

    public class Activity
    {
        [JsonProperty("location")]
        public Location Location { get; set; }

        [JsonProperty("status")]
        public Status Status { get; set; }

        /// <summary>
        /// yyyyMMdd
        /// </summary>
        [JsonProperty("date")]
        public string Date { get; set; }

        /// <summary>
        /// HHmmss
        /// </summary>
        [JsonProperty("time")]
        public string Time { get; set; }
    }

    public class Location
    {
        [JsonProperty("address")]
        public Address Address { get; set; }
    }

    public class Address
    {
        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("stateProvince")]
        public string StateProvince { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }
    }

    public class Status
    {
        /// <summary>
        /// "D" delivered, "I" in transit, "P" pickup, "M" manifest, "X" exception
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("simplifiedTextDescription")]
        public string SimplifiedTextDescription { get; set; }
    }
}

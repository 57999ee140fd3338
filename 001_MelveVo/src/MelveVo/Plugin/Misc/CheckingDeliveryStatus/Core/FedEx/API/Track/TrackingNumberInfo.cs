/*
 * Identifies a shipment by tracking number, with an optional carrier code and unique id;
 * MasterTrackingInfo requires one of these.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class TrackingNumberInfo 
        {
            /// <summary>
            /// Required.Always makes Json.NET throw on read if the number is missing or null, and
            /// on write if it is still null. An empty string passes both this rule and the
            /// validation attribute.
            /// </summary>
            [JsonProperty("trackingNumber", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            public string TrackingNumber { get; set; }
    
            /// <summary>
            /// Written by enum member name. Because an enum is never null, the default member of
            /// TrackingNumberInfoCarrierCode is written even when no carrier was set.
            /// </summary>
            [JsonProperty("carrierCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            [JsonConverter(typeof(StringEnumConverter))]
            public TrackingNumberInfoCarrierCode CarrierCode { get; set; }
    
            [JsonProperty("trackingNumberUniqueId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string TrackingNumberUniqueId { get; set; }

        }
     
    }

/*
 * Maps one consolidation entry of a track result: a timestamp, an identifier, a ReasonDetail, a
 * package count and an event type. Members may be absent from the JSON but not null in it, and
 * null members are skipped on write.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class ConsolidationDetail 
        {
            /// <summary>
            /// Kept as a raw string and not parsed here, so callers parse it themselves.
            /// </summary>
            [JsonProperty("timeStamp", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string TimeStamp { get; set; }
    
            [JsonProperty("consolidationID", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string ConsolidationID { get; set; }
    
            [JsonProperty("reasonDetail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public ReasonDetail ReasonDetail { get; set; }
    
            /// <summary>
            /// An absent packageCount leaves 0, the same as an explicit zero, and 0 is still
            /// written out because an int is never null.
            /// </summary>
            [JsonProperty("packageCount", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public int PackageCount { get; set; }
    
            [JsonProperty("eventType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string EventType { get; set; }

        }
     
    }

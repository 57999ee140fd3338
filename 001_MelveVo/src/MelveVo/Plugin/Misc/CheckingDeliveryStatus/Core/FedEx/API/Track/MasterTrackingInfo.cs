/*
 * Holds a master tracking number plus an optional ship-date range. The trackingNumberInfo key is
 * required, and the two date bounds may be absent.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class MasterTrackingInfo 
        {
            /// <summary>
            /// Both bounds are plain strings, passed through without parsing or any check that
            /// begin precedes end.
            /// </summary>
            [JsonProperty("shipDateBegin", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string ShipDateBegin { get; set; } 
    
            [JsonProperty("shipDateEnd", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string ShipDateEnd { get; set; } 
    
            /// <summary>
            /// Starts non-null, but its TrackingNumber must be filled before writing or
            /// serialization throws.
            /// </summary>
            [JsonProperty("trackingNumberInfo", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required]
            public TrackingNumberInfo TrackingNumberInfo { get; set; } = new TrackingNumberInfo();

        }
     
    }

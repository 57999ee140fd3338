/*
 * Groups the TrackResult entries returned for one tracking number. Either key may be absent, and
 * the property then stays null; a JSON null for either makes reading fail.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class CompleteTrackResult 
        {
            [JsonProperty("trackingNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string TrackingNumber { get; set; }
    
            /// <summary>
            /// A collection, so one tracking number can map to several TrackResult entries.
            /// </summary>
            [JsonProperty("trackResults", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<TrackResult> TrackResults { get; set; }

        }
     
    }

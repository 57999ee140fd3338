/*
 * Pairs a numeric value with a DistanceUnits enum to express a distance.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class Distance 
        {
            /// <summary>
            /// StringEnumConverter reads and writes the unit by enum member name, and a name not in
            /// DistanceUnits makes reading fail. A missing key leaves the enum's default member,
            /// which cannot be told from one that was sent.
            /// </summary>
            [JsonProperty("units", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            [JsonConverter(typeof(StringEnumConverter))]
            public DistanceUnits Units { get; set; } 
    
            [JsonProperty("value", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public double Value { get; set; }

        }
     
    }

/*
 * Describes one identifier attached to a package: its kind as a PackageIdentifierType, a list of
 * values and an optional tracking-number unique id.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class PackageIdentifier 
        {
            /// <summary>
            /// Read and written as the enum member name. When the key is absent the enum keeps its
            /// default member, which looks the same as one that was sent.
            /// </summary>
            [JsonProperty("type", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            [JsonConverter(typeof(StringEnumConverter))]
            public PackageIdentifierType Type { get; set; } 
    
            /// <summary>
            /// A list, so one identifier type can carry several values; it stays null when the key
            /// is absent.
            /// </summary>
            [JsonProperty("value", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<string> Value { get; set; } 
    
            [JsonProperty("trackingNumberUniqueId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string TrackingNumberUniqueId { get; set; }

        }
     
    }

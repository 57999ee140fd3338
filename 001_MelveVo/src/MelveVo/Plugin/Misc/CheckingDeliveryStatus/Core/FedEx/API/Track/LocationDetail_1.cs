/*
 * Describes a location by an optional id, a required LocationDetail_1LocationType and a required
 * ContactAndAddress_1. On read, Json.NET throws unless both required keys are present and
 * non-null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class LocationDetail_1 
        {
            [JsonProperty("locationId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string LocationId { get; set; }
    
            /// <summary>
            /// Read and written by enum member name, and an unknown name fails deserialization.
            /// </summary>
            [JsonProperty("locationType", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            [JsonConverter(typeof(StringEnumConverter))]
            public LocationDetail_1LocationType LocationType { get; set; }
    
            /// <summary>
            /// Starts as a fresh ContactAndAddress_1, whose nested address still needs countryCode
            /// and streetLines to satisfy its own Always rules.
            /// </summary>
            [JsonProperty("locationContactAndAddress", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required]
            public ContactAndAddress_1 LocationContactAndAddress { get; set; } = new ContactAndAddress_1();

        }
     
    }

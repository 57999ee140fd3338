/*
 * Maps an address to and from JSON, with Json.NET enforcing which keys must appear. CountryCode
 * and StreetLines must be present and non-null or reading throws, while the other members may be
 * missing but not null. ContactAndAddress_1 uses it as its address half.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class AddressVO_1 
        {
            [JsonProperty("classification", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string Classification { get; set; } 
    
            /// <summary>
            /// A missing residential key leaves false, so an absent flag and a false one look
            /// alike.
            /// </summary>
            [JsonProperty("residential", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public bool Residential { get; set; } 
    
            [JsonProperty("city", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string City { get; set; } 
    
            [JsonProperty("stateOrProvinceCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string StateOrProvinceCode { get; set; } 
    
            [JsonProperty("postalCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string PostalCode { get; set; } 
    
            /// <summary>
            /// Required.Always makes Json.NET throw when countryCode is missing or null on read and
            /// when it is null on write. The validation attribute lets an empty string through.
            /// </summary>
            [JsonProperty("countryCode", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            public string CountryCode { get; set; } 
    
            /// <summary>
            /// Starts as an empty collection, so a new address writes an empty array instead of
            /// failing the Always rule. With default object creation handling, reading fills this
            /// same collection.
            /// </summary>
            [JsonProperty("streetLines", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required]
            public System.Collections.Generic.ICollection<string> StreetLines { get; set; } = new System.Collections.ObjectModel.Collection<string>();

        }
     
    }

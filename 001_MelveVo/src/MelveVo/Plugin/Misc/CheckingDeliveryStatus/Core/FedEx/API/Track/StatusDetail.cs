/*
 * Describes a shipment status: a scan location, a code and a derived code, locale-dependent status
 * text, a description, ancillary details and delay details. Every member is optional in the JSON
 * but rejects an explicit null on read. TrackResult holds one of these as LatestStatusDetail.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class StatusDetail 
        {
            /// <summary>
            /// Typed AddressVO1, which is a different type from AddressVO_1.
            /// </summary>
            [JsonProperty("scanLocation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public AddressVO1 ScanLocation { get; set; }
    
            /// <summary>
            /// Code and derivedCode are kept as raw strings, so any interpretation of them happens
            /// in calling code.
            /// </summary>
            [JsonProperty("code", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string Code { get; set; }
    
            [JsonProperty("derivedCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string DerivedCode { get; set; }
    
            [JsonProperty("ancillaryDetails", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<StatusAncillaryDetail> AncillaryDetails { get; set; }
    
            /// <summary>
            /// This text varies with locale, so Code or DerivedCode are steadier values to compare
            /// on.
            /// </summary>
            [JsonProperty("statusByLocale", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string StatusByLocale { get; set; }
    
            [JsonProperty("description", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string Description { get; set; }
    
            [JsonProperty("delayDetail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public DelayDetail DelayDetail { get; set; }

        }
     
    }

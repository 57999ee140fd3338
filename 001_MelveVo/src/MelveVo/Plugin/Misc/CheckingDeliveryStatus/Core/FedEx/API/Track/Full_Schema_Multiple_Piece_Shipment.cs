/*
 * Describes a lookup of the pieces tied to a master tracking number: which association type to
 * follow, whether detailed scans are wanted, optional paging, and the master number with its
 * ship-date range. AssociatedType and MasterTrackingNumberInfo are required keys, so Json.NET
 * throws on read when either is missing.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class Full_Schema_Multiple_Piece_Shipment 
        {
            [JsonProperty("includeDetailedScans", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public bool IncludeDetailedScans { get; set; } 
    
            /// <summary>
            /// As an enum, AssociatedType is never null, so the validation attribute always passes;
            /// the JSON string must match a member name.
            /// </summary>
            [JsonProperty("associatedType", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
            [JsonConverter(typeof(StringEnumConverter))]
            public Full_Schema_Multiple_Piece_ShipmentAssociatedType AssociatedType { get; set; } 
    
            [JsonProperty("pagingDetails", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public PagingDetails PagingDetails { get; set; } 
    
            /// <summary>
            /// Starts as an empty MasterTrackingInfo so this key is never null. The TrackingNumber
            /// inside it still starts null and must be set before writing, since it is
            /// Always-required too.
            /// </summary>
            [JsonProperty("masterTrackingNumberInfo", Required = Required.Always)]
            [global::System.ComponentModel.DataAnnotations.Required]
            public MasterTrackingInfo MasterTrackingNumberInfo { get; set; } = new MasterTrackingInfo();

        }
     
    }

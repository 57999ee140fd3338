/*
 * Holds extra tracking data for one result as JSON through Json.NET: an associated-shipments flag,
 * a nickname, shipment notes and a list of package identifiers. Every member may be absent from
 * the JSON, but a JSON null for any of them makes deserialization throw, and null members are left
 * out when written.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class AdditionalTrackingInfo 
        {
            /// <summary>
            /// Being a bool, a missing hasAssociatedShipments leaves false, which reads the same as
            /// an explicit false.
            /// </summary>
            [JsonProperty("hasAssociatedShipments", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public bool HasAssociatedShipments { get; set; } 
    
            [JsonProperty("nickname", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string Nickname { get; set; }
    
            /// <summary>
            /// A missing key leaves this null rather than an empty collection.
            /// </summary>
            [JsonProperty("packageIdentifiers", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<PackageIdentifier> PackageIdentifiers { get; set; }
    
            [JsonProperty("shipmentNotes", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string ShipmentNotes { get; set; }

        }
     
    }

/*
 * Describes the service of a track result with a long description, a short description and a type.
 * All three are plain strings that may each be absent from the JSON but not null in it.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.ComponentModel;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class ServiceDescriptionDetail 
        {
            [JsonProperty("description", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string Description { get; set; } 
    
            [JsonProperty("shortDescription", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string ShortDescription { get; set; } 
    
            /// <summary>
            /// Type is a free string, so its value is not checked against any fixed set here.
            /// </summary>
            [JsonProperty("type", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string Type { get; set; }

        }
     
    }

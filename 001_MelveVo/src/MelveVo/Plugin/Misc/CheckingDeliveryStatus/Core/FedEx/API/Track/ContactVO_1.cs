/*
 * Maps a contact's person name, phone number and company name to and from JSON. Each is optional
 * plain text with no format check. A JSON null for any of them makes reading throw, and null
 * values are left out on write.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class ContactVO_1 
        {
            [JsonProperty("personName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string PersonName { get; set; } 
    
            [JsonProperty("phoneNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string PhoneNumber { get; set; } 
    
            [JsonProperty("companyName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string CompanyName { get; set; }

        }
     
    }

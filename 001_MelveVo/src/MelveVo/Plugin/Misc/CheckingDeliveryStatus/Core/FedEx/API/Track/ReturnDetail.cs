/*
 * Carries return information: an authorization name and a list of ReasonDetail entries.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class ReturnDetail 
        {
            [JsonProperty("authorizationName", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string AuthorizationName { get; set; }
    
            /// <summary>
            /// Named in the singular but holds a collection, matching the JSON key; a missing key
            /// leaves null rather than an empty list.
            /// </summary>
            [JsonProperty("reasonDetail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<ReasonDetail> ReasonDetail { get; set; }

        }
     
    }

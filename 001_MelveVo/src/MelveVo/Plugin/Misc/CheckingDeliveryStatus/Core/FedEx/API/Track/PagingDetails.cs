/*
 * Holds paging options: a page size and a token carried from one page request to the next.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class PagingDetails 
        {
            /// <summary>
            /// Defaults to 0, and because NullValueHandling only skips nulls, 0 is written when the
            /// size is never set.
            /// </summary>
            [JsonProperty("resultsPerPage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public int ResultsPerPage { get; set; } 
    
            [JsonProperty("pagingToken", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string PagingToken { get; set; }

        }
     
    }

/*
 * Carries the output part of the response: a list of CompleteTrackResult entries, each grouping
 * results for one tracking number, and a list of alerts. Either list may be missing from the JSON,
 * which leaves the property null, so callers check it before iterating.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class BaseProcessOutputVO_Associated 
        {
            [JsonProperty("completeTrackResults", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<CompleteTrackResult> CompleteTrackResults { get; set; }
    
            [JsonProperty("alerts", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<Alert> Alerts { get; set; }

        }
     
    }

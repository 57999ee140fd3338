/*
 * Top level of the associated-shipment tracking response: two transaction ids and an Output
 * holding CompleteTrackResult and Alert lists. Reading goes from Output to CompleteTrackResults
 * and then to each TrackResults list. Any link is null when the JSON omits it, so each step needs
 * a null check.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class TrkcResponseVO_Associated 
        {
            [JsonProperty("transactionId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string TransactionId { get; set; }
    
            [JsonProperty("customerTransactionId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string CustomerTransactionId { get; set; }
    
            [JsonProperty("output", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public BaseProcessOutputVO_Associated Output { get; set; }

        }
     
    }

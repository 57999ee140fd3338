namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EstimatedDeliveryDate2
    {
        /// <summary>
        /// Date in form YYYY-MM-DD or Today.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("estimatedDeliveryDate", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? EstimatedDeliveryDate { get; set; }
        
        /// <summary>
        /// Date quality.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("estimatedDeliveryType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? EstimatedDeliveryType { get; set; }
    }

}

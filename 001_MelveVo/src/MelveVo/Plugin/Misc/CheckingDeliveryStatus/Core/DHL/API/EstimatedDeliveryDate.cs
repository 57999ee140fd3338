namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Provided when an estimated delivery timeframe is indicated to be displayed to end user (generally in addition to delivery date and/or time) (Request). - Returned if requested (Response).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EstimatedDeliveryDate
    {
        [Newtonsoft.Json.JsonProperty("isRequested", Required = Newtonsoft.Json.Required.Always)]
        public bool IsRequested { get; set; }
        
        [Newtonsoft.Json.JsonProperty("typeCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public EstimatedDeliveryDateTypeCode TypeCode { get; set; }
    }

}

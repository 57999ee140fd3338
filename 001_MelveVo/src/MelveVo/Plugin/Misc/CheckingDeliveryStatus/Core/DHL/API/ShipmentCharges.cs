namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Price (shipment new rated transportation charges) in local currency of the country where the shipment originates.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ShipmentCharges
    {
        [Newtonsoft.Json.JsonProperty("currencyType", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string CurrencyType { get; set; }
        
        [Newtonsoft.Json.JsonProperty("priceCurrency", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string PriceCurrency { get; set; }
        
        [Newtonsoft.Json.JsonProperty("price", Required = Newtonsoft.Json.Required.Always)]
        public double Price { get; set; }
        
        [Newtonsoft.Json.JsonProperty("serviceBreakdown", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public System.Collections.Generic.ICollection<ServiceBreakdown>? ServiceBreakdown { get; set; }
    }

}

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Parent Shipment.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ParentShipment
    {
        /// <summary>
        /// Shipment product code.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("productCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(1, MinimumLength = 1)]
        public string? ProductCode { get; set; }
        
        /// <summary>
        /// Number of packages in the shipment. Minimum value is 1.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("packagesCount", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.Range(1, double.MaxValue)]
        public double PackagesCount { get; set; }
    }

}

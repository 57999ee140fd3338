namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Packages
    {
        /// <summary>
        /// Package reference number value of the package. Minimum value is 1 and max value is 999. There may be a product specific relationship between reference number value and tracking number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("referenceNumber", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.Range(1d, 999d)]
        public double ReferenceNumber { get; set; }
        
        /// <summary>
        /// Unique package identifier chosen by the customer.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trackingNumber", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public string TrackingNumber { get; set; }
        
        /// <summary>
        /// Tracking URL for the package.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("trackingUrl", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? TrackingUrl { get; set; }
        
        /// <summary>
        /// Volumetric weight value of the package.<br/>
        /// Volumetric weight is package volume divided by volumetric divisor. Minimum value is -1.7976931348623157e+308 and max value is .9999999999E+11<br/>
        /// Package Weight is greater than or equal to volumetric weight
        /// </summary>
        [Newtonsoft.Json.JsonProperty("volumetricWeight", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public double VolumetricWeight { get; set; }
        
        [Newtonsoft.Json.JsonProperty("documents", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public System.Collections.Generic.ICollection<documents3>? Documents { get; set; }
    }

}

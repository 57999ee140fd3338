namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class BarcodeInfo
    {
        /// <summary>
        /// Contents of the SIN barcode.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipmentIdentificationNumberBarcodeContent", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? ShipmentIdentificationNumberBarcodeContent { get; set; }
        
        /// <summary>
        /// Contents of the Origin Destination Service Type Barcode.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("originDestinationServiceTypeBarcodeContent", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? OriginDestinationServiceTypeBarcodeContent { get; set; }
        
        /// <summary>
        /// Contents of the routing barcode.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("routingBarcodeContent", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? RoutingBarcodeContent { get; set; }
        
        [Newtonsoft.Json.JsonProperty("trackingNumberBarcodes", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.MinLength(1)]
        [System.ComponentModel.DataAnnotations.MaxLength(999)]
        public System.Collections.Generic.ICollection<TrackingNumberBarcodes>? TrackingNumberBarcodes { get; set; }
    }

}

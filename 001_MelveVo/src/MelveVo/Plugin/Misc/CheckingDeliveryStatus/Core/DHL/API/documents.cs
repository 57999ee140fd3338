namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class documents
    {
        /// <summary>
        /// Shipment Tracking Number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("shipmentTrackingNumber", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string ShipmentTrackingNumber { get; set; }
        
        /// <summary>
        /// Type of document.<br/>
        /// One of [waybillDoc, invoice, receipt, certificate, commercial, customer, yellowslip, labelBarcode, airWayBillBarcode, routingBarcode, receiptBarcode, labelText, additionalBarCode, qrCodes].
        /// </summary>
        [Newtonsoft.Json.JsonProperty("typeCode", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string TypeCode { get; set; }
        
        /// <summary>
        /// Function of the document.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("function", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public DocumentsFunction Function { get; set; }
        
        /// <summary>
        /// Format of encoding.<br/>
        /// One of [PDF, JPG, ZPL].
        /// </summary>
        [Newtonsoft.Json.JsonProperty("encodingFormat", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string EncodingFormat { get; set; }
        
        /// <summary>
        /// Base 64 encoded content.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("content", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Content { get; set; }
    }

}

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Collection of shipment level items, detailing each component of the shipment content.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class LineItems
    {
        /// <summary>
        /// Account the number of units in each line item entry. The sum of all line items must equal the entire shipment count.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("number", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(1, 1000)]
        public int Number { get; set; }
        
        /// <summary>
        /// Description of the item. Entry must not exceed 70 characters (exception - France can provide upto 512).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("description", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [System.ComponentModel.DataAnnotations.StringLength(512)]
        public string Description { get; set; }
        
        /// <summary>
        /// Item price including tax.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("price", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999999999999)]
        public double Price { get; set; }
        
        /// <summary>
        /// Indication of client classification of this shipment as required for freight connections.<br/>
        /// Also provide the Tariff Version. Multiple codes are allowed i.e. 2906.19.0000. If more than two codes are present, the total length cannot exceed 512.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("commodityCodes", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.MaxLength(2)]
        public System.Collections.Generic.ICollection<CommodityCodes>? CommodityCodes { get; set; }
        
        /// <summary>
        /// Reason for export.<br/>
        /// Indication of the reason for the shipment to require export compliance screening.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("exportReasonType", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public LineItemsExportReasonType ExportReasonType { get; set; }
        
        /// <summary>
        /// Indication of country of origin of the commodity.<br/>
        /// Format - Two Character 3166-1 alphabetic country code.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("manufacturerCountry", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(2, MinimumLength = 2)]
        public string ManufacturerCountry { get; set; }
        
        /// <summary>
        /// This value is required for shipments having destination country Turkey, values "Y" or "N" are allowed.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("isTaxesPaid", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public bool IsTaxesPaid { get; set; }
        
        /// <summary>
        /// Customer References for a particular line item.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customerReferences", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.MaxLength(100)]
        public System.Collections.Generic.ICollection<CustomerReferences>? CustomerReferences { get; set; }
        
        /// <summary>
        /// The ability to send up to 50 eTrade documents to each line item in the customs declaration stating one document per item and up to 50 documents per shipment (for documents that require barcodes). It is also possible to just send eTrade documents on the line item level.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("customsDocuments", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        public System.Collections.Generic.ICollection<customsDocuments>? CustomsDocuments { get; set; }
        
        /// <summary>
        /// Pre-calculated commercial value (e.g. value * number of items).<br/>
        /// Supported type of data is 15 digits for the integer portion and up to three decimal digits, a dot being used as the separator between the integer and the decimal digits. Without decimal digits. Number of units of this item that contribute to the commercial invoice total (when manufacturerCountry=US only).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("preCalculatedLineItemTotalValue", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.Range(0, 999999999999999)]
        public double PreCalculatedLineItemTotalValue { get; set; }
        
        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Quantity Quantity { get; set; } = new Quantity();
        
        [Newtonsoft.Json.JsonProperty("weight", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        public Weight Weight { get; set; } = new Weight();
    }

}

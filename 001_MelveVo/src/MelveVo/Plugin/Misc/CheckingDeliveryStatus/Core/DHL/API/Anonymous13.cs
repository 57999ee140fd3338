namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Value of invoice/AWB image.<br/>
    /// Customer ref / Document image will be the invoice image provided. AWB image is not yet supported.<br/>
    /// Customer ref box - contains CONSIGNEE NAME, TEL NR, EORI NR, VAT NR, TAX NR and SHIP TO: CITY and COUNTRY details.<br/>
    /// The data will need to be inserted exactly like below examples (could vary between ECs).<br/>
    /// The ASCII control character: LF (Line feed) (0x0A) is used to separate unique entities.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Anonymous13
    {
        [Newtonsoft.Json.JsonProperty("typeCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public TypeCode2 TypeCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("imageFormat", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ImageFormat ImageFormat { get; set; }
        
        [Newtonsoft.Json.JsonProperty("content", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string Content { get; set; }
    }
}

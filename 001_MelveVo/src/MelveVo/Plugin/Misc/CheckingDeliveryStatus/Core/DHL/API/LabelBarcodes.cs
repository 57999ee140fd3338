/*
 * Describes one barcode printed on a label: where it goes, its symbology, its encoded content and
 * the text shown beneath it. All four keys must be present and non-null in the JSON.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class LabelBarcodes
    {
        /// <summary>
        /// Required with AllowEmptyStrings=true always passes for an enum, since a boxed enum is
        /// never null; the JSON carries the member name.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("position", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public LabelBarcodesPosition Position { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("symbologyCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public LabelBarcodesSymbologyCode SymbologyCode { get; set; }
        
        /// <summary>
        /// Validation accepts an empty string here, but Newtonsoft.Json still rejects a missing key
        /// or a null on either side.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("content", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string Content { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("textBelowBarcode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        public string TextBelowBarcode { get; set; }
    
    }
}

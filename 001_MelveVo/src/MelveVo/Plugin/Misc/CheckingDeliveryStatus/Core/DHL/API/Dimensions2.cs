/*
 * Describes a box by its length, width and height, each of which must be present in the JSON.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Dimensions2
    {
        /// <summary>
        /// Validation accepts 1 to 9,999,999 for each side, so a zero or unset side (default 0)
        /// fails. Newtonsoft.Json itself checks only that the key exists, not the range.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("length", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Range(1, 9.999999E+06)]
        public double Length { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("width", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Range(1, 9.999999E+06)]
        public double Width { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("height", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Range(1, 9.999999E+06)]
        public double Height { get; set; }
    
    }
}

/*
 * Carries one charge line: a type code, an amount and a currency code. All three keys are required
 * in the JSON, so a missing or null one makes Newtonsoft.Json throw.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Charges
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("typeCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ChargesTypeCode TypeCode { get; set; }
        
        /// <summary>
        /// The lower bound is the smallest double, so validation limits only the upper end and
        /// negative amounts pass.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("amount", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Range(-1.7976931348623157E+308, 9.99999999999999E+14)]
        public double Amount { get; set; }
        
        /// <summary>
        /// The length must be exactly three characters, for example "EUR"; Required rejects null
        /// and empty strings.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("currencyCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength=3)]
        public string CurrencyCode { get; set; }
    
    }
}

/*
 * Holds one extra charge as a numeric value plus a type code. Both keys must be present and
 * non-null in the JSON, or Newtonsoft.Json throws when reading it.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class AdditionalCharges
    {
        /// <summary>
        /// The range check runs only under DataAnnotations validation, and there it rejects 0,
        /// which is the default when the value is never set.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("value", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Range(0.001, 9.99999999999999E+14)]
        public double Value { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("typeCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public AdditionalChargesTypeCode TypeCode { get; set; }
    
    }
}

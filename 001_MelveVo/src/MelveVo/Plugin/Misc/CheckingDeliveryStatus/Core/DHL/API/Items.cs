/*
 * Describes one line item of a shipment: what it is, how many, its price and customs value,
 * weight, classification, and nested lists of characteristics and extra quantities. Number,
 * quantity, unit price and its currency must appear in the JSON; every other key may be absent.
 * The ranges and lengths attached here are checked only when a DataAnnotations validator runs over
 * the object. That check is separate from the presence rules Newtonsoft.Json enforces while
 * reading and writing.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Items
    {
        /// <summary>
        /// Validation accepts 1 to 1000, so the default 0 fails and a caller must set a value.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("number", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Range(1, 1000)]
        public double Number { get; set; }
        
        /// <summary>
        /// Optional and omitted while null; when present its length must be 1 to 512 characters, so
        /// an empty string fails validation.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("name", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(512, MinimumLength=1)]
        public string Name { get; set; }
        
        /// <summary>
        /// Same pattern as Name with a 255-character limit.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("description", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(255, MinimumLength=1)]
        public string Description { get; set; }
        
        /// <summary>
        /// Exactly two characters when given, for example "DE".
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("manufacturerCountry", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(2, MinimumLength=2)]
        public string ManufacturerCountry { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("partNumber", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(35, MinimumLength=1)]
        public string PartNumber { get; set; }
        
        /// <summary>
        /// The lower bound is the smallest double, so only the upper limit of 999,999,999,999 is
        /// enforced.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("quantity", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Range(-1.7976931348623157E+308, 9.99999999999E+11)]
        public double Quantity { get; set; }
        
        /// <summary>
        /// StringEnumConverter writes the enum member's name rather than its number. Being a value
        /// type it is never null, so Ignore never drops it.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("quantityType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(20, MinimumLength=2)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ItemsQuantityType QuantityType { get; set; }
        
        /// <summary>
        /// As with Quantity, only an upper limit applies, and negative prices pass validation.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("unitPrice", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Range(-1.7976931348623157E+308, 9.99999999999999E+14)]
        public double UnitPrice { get; set; }
        
        /// <summary>
        /// Required on both sides: the key must exist in the JSON and validation demands a
        /// non-empty, three-character string.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("unitPriceCurrencyCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength=3)]
        public string UnitPriceCurrencyCode { get; set; }
        
        /// <summary>
        /// A double cannot be null, so Ignore never drops it and an unset value is written as 0.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("customsValue", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.Range(-1.7976931348623157E+308, 9.99999999999999E+14)]
        public double CustomsValue { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("customsValueCurrencyCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength=3)]
        public string CustomsValueCurrencyCode { get; set; }
        
        /// <summary>
        /// With no minimum given, any string up to 18 characters passes, including an empty one.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("commodityCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(18)]
        public string CommodityCode { get; set; }
        
        /// <summary>
        /// Like CustomsValue, this double is always serialized and reads as 0 when the key is
        /// absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("weight", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.Range(-1.7976931348623157E+308, 9.99999999999E+11)]
        public double Weight { get; set; }
        
        /// <summary>
        /// Non-nullable enum, so it is always written, by name, with its default value when never
        /// set.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("weightUnitOfMeasurement", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ItemsWeightUnitOfMeasurement WeightUnitOfMeasurement { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("category", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Category { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("brand", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Brand { get; set; }
        
        /// <summary>
        /// Limits the list to 999 entries under validation, while a null list is simply left out of
        /// the JSON.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("goodsCharacteristics", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.MaxLength(999)]
        public global::System.Collections.Generic.ICollection<GoodsCharacteristics> GoodsCharacteristics { get; set; }
        
        /// <summary>
        /// At most 100 entries when present; an empty list passes.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("additionalQuantityDefinitions", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.MaxLength(100)]
        public global::System.Collections.Generic.ICollection<AdditionalQuantityDefinitions> AdditionalQuantityDefinitions { get; set; }
        
        /// <summary>
        /// Written by member name; like the other enums here it is always present in the output.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("estimatedTariffRateType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ItemsEstimatedTariffRateType EstimatedTariffRateType { get; set; }
    
    }
}

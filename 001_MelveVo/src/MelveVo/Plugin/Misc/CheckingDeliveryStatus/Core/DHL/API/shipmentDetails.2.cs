/*
 * Gathers the shipment-level fields of a request: product codes, up to five accounts, value-added
 * services, customs and declared-value data, the unit of measurement, an optional tracking number
 * and the packages. The product code, customs flag, unit of measurement and packages must be
 * present in the JSON. Packages starts as an empty collection, so serialization works straight
 * away. Validation, however, demands at least one package.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class shipmentDetails
    {
        /// <summary>
        /// Must be present and 1 to 6 characters long; Required without AllowEmptyStrings also
        /// rejects an empty string.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("productCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.StringLength(6, MinimumLength=1)]
        public string ProductCode { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("localProductCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength=1)]
        public string LocalProductCode { get; set; }
        
        /// <summary>
        /// Validation allows at most five accounts, and a null list leaves the key out.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("accounts", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.MaxLength(5)]
        public global::System.Collections.Generic.ICollection<SupermodelIoLogisticsExpressAccount> Accounts { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("valueAddedServices", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.MaxLength(99)]
        public global::System.Collections.Generic.ICollection<SupermodelIoLogisticsExpressValueAddedServicesRates> ValueAddedServices { get; set; }

        /// <summary>
        /// Required.Always on a bool is met by any value, and false is written when it is never
        /// set.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("isCustomsDeclarable", Required = global::Newtonsoft.Json.Required.Always)]
        public bool IsCustomsDeclarable { get; set; }
        
        /// <summary>
        /// Zero is allowed but negative values fail validation. An unset value is written as 0
        /// because a double is never null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("declaredValue", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.Range(0, 9.99999999999999E+14)]
        public double DeclaredValue { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("declaredValueCurrency", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength=3)]
        public string DeclaredValueCurrency { get; set; }
        
        /// <summary>
        /// The enum is written by name; the Required attribute here always passes because the value
        /// can never be null.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("unitOfMeasurement", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings=true)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public ShipmentDetailsUnitOfMeasurement UnitOfMeasurement { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("shipmentTrackingNumber", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipmentTrackingNumber { get; set; }
        
        /// <summary>
        /// Between 1 and 999 packages. The empty default serializes fine but fails MinLength(1)
        /// validation until a package is added.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("packages", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        [global::System.ComponentModel.DataAnnotations.MinLength(1)]
        [global::System.ComponentModel.DataAnnotations.MaxLength(999)]
        public global::System.Collections.Generic.ICollection<SupermodelIoLogisticsExpressPackageRR> Packages { get; set; } = new global::System.Collections.ObjectModel.Collection<SupermodelIoLogisticsExpressPackageRR>();
    
    }
}

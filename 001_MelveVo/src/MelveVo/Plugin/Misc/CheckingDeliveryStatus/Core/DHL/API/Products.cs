/*
 * Describes one product offering: names and codes, a customer-agreement flag, weight, a price
 * breakdown list, service-code rule groups, and pickup and delivery capabilities. Every key may be
 * missing from the JSON, but an explicit null fails on reading. Null references are left out when
 * serializing. No DataAnnotations limits are attached, so values are taken as they arrive.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Products
    {
        [global::Newtonsoft.Json.JsonPropertyAttribute("productName", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductName { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("productCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductCode { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("localProductCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocalProductCode { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("localProductCountryCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocalProductCountryCode { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("networkTypeCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NetworkTypeCode { get; set; }
        
        /// <summary>
        /// As a bool this can never be null, so it is always written and reads as false when the
        /// key is absent.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("isCustomerAgreement", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCustomerAgreement { get; set; }
        
        /// <summary>
        /// When the key is missing, this nested object stays null, so readers must check it before
        /// use; the same holds for the capabilities objects below.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("weight", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public Weight2 Weight { get; set; }
        
        /// <summary>
        /// Lists also stay null rather than empty when the key is absent, so enumerating them needs
        /// a null check.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("breakdown", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Breakdown> Breakdown { get; set; }
        
        /// <summary>
        /// The two rule-group lists follow the same optional, non-null-when-present pattern as
        /// Breakdown.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceCodeMutuallyExclusiveGroups", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<ServiceCodeMutuallyExclusiveGroups> ServiceCodeMutuallyExclusiveGroups { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("serviceCodeDependencyRuleGroups", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<ServiceCodeDependencyRuleGroups> ServiceCodeDependencyRuleGroups { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("pickupCapabilities", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public PickupCapabilities PickupCapabilities { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("deliveryCapabilities", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public DeliveryCapabilities DeliveryCapabilities { get; set; }
    
    }
}

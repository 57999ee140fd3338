namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class DependencyRuleGroup
    {
        [Newtonsoft.Json.JsonProperty("dependencyRuleName", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? DependencyRuleName { get; set; }

        [Newtonsoft.Json.JsonProperty("dependencyDescription", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? DependencyDescription { get; set; }

        [Newtonsoft.Json.JsonProperty("dependencyCondition", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string? DependencyCondition { get; set; }

        [Newtonsoft.Json.JsonProperty("requiredServiceCodes", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public System.Collections.Generic.ICollection<RequiredServiceCodes>? RequiredServiceCodes { get; set; }
    }
}

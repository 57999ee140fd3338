namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Allows customer to indicate a special consideration for the courier when making the delivery.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OnDemandDelivery
    {
        [Newtonsoft.Json.JsonProperty("deliveryOption", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OnDemandDeliveryDeliveryOption DeliveryOption { get; set; }
        
        /// <summary>
        /// Customer friendly description of delivery location chosen by the receiver in 'OnDemandDelivery' additional service (Response).<br/>
        /// Customer provided description of delivery location Eg 'Reception/Receptionist'/'Loading Dock'/'Garden shed'/'Behind Garage' (Request).
        /// </summary>
        [Newtonsoft.Json.JsonProperty("location", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(15, MinimumLength = 1)]
        public string? Location { get; set; }
        
        /// <summary>
        /// Customer itemized description of delivery location Eg 'Leave Parcel in Red Garden Shed'/'Go to Reception in the Office'/'Delivery Dock located behind building'
        /// </summary>
        [Newtonsoft.Json.JsonProperty("specialInstructions", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(110, MinimumLength = 1)]
        public string? SpecialInstructions { get; set; }
        
        /// <summary>
        /// Gate code where the courier should leave parcels.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("gateCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(10, MinimumLength = 1)]
        public string? GateCode { get; set; }
        
        /// <summary>
        /// Indication as where the parcel should be left.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("whereToLeave", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public OnDemandDeliveryWhereToLeave WhereToLeave { get; set; }
        
        /// <summary>
        /// Neighbour's name where the parcel should be delivered.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("neighbourName", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(20, MinimumLength = 1)]
        public string? NeighbourName { get; set; }
        
        /// <summary>
        /// House number of the neighbour the parcel should be delivered to.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("neighbourHouseNumber", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(20, MinimumLength = 1)]
        public string? NeighbourHouseNumber { get; set; }
        
        /// <summary>
        /// Name of the person authorizing the delivery.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("authorizerName", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(20, MinimumLength = 1)]
        public string? AuthorizerName { get; set; }
        
        /// <summary>
        /// Service point branch code.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("servicePointId", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(6, MinimumLength = 1)]
        public string? ServicePointId { get; set; }
        
        /// <summary>
        /// Requested delivery date.<br/>
        /// Format: YYYY-MM-DDTHH:MM:SS GMT+/-HH:MM
        /// </summary>
        [Newtonsoft.Json.JsonProperty("requestedDeliveryDate", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(29, MinimumLength = 1)]
        public string? RequestedDeliveryDate { get; set; }
    }

}

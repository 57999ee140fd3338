namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Provided when a shipment notification is being called (Request). - Returned only in responses that can contain a notification (Response).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ShipmentNotification
    {
        [Newtonsoft.Json.JsonProperty("typeCode", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ShipmentNotificationTypeCode TypeCode { get; set; }
        
        /// <summary>
        /// Email address of person to receive notification.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("receiverId", Required = Newtonsoft.Json.Required.Always)]
        [System.ComponentModel.DataAnnotations.Required]
        [System.ComponentModel.DataAnnotations.StringLength(50, MinimumLength = 1)]
        public string ReceiverId { get; set; }
        
        /// <summary>
        /// Message to include in notification email.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("bespokeMessage", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        public string? BespokeMessage { get; set; }
        
        /// <summary>
        /// ISO 639-1 (2002) Alpha-3 Language code. Only honoured if languageCountryCode is specified. If not sent, the default locale for the Unified Messaging Service Provider's RESTful service is used
        /// </summary>
        [Newtonsoft.Json.JsonProperty("languageCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(3, MinimumLength = 3)]
        public string? LanguageCode { get; set; } = "";
        
        /// <summary>
        /// ISO 3166 Alpha-2 Unified Messaging Service Provider's provided country code. Will be used in tandem with the languageCode to send the notification
        /// </summary>
        [Newtonsoft.Json.JsonProperty("languageCountryCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [System.ComponentModel.DataAnnotations.StringLength(2, MinimumLength = 2)]
        public string? LanguageCountryCode { get; set; } = "";
    }

}

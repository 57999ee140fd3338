/*
 * Groups the parties of a request: only the shipper is required, while the receiver, booking
 * requestor and pickup details are optional and are left out of the JSON while null.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CustomerDetails3
    {
        /// <summary>
        /// DisallowNull lets the key be absent but makes an explicit JSON null fail on reading.
        /// Ignore skips the property on output when it is null, and the next two properties behave
        /// the same way.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("receiverDetails", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public ReceiverDetails2 ReceiverDetails { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("bookingRequestorDetails", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public BookingRequestorDetails BookingRequestorDetails { get; set; }
        
        [global::Newtonsoft.Json.JsonPropertyAttribute("pickupDetails", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public PickupDetails3 PickupDetails { get; set; }

        /// <summary>
        /// Preset to a new instance so the required shipper is never null on a new object.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("shipperDetails", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public ShipperDetails2 ShipperDetails { get; set; } = new ShipperDetails2();
    
    }
}

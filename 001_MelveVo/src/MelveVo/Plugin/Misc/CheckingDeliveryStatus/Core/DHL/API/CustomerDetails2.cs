/*
 * Pairs shipper and receiver details of the same address type, and both must appear in the JSON.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CustomerDetails2
    {
        /// <summary>
        /// Starts as a new instance so a freshly built object never serializes null here, which
        /// Required.Always would turn into an exception. ReceiverDetails below follows the same
        /// rule.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("shipperDetails", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public SupermodelIoLogisticsExpressAddressRatesRequest ShipperDetails { get; set; } = new SupermodelIoLogisticsExpressAddressRatesRequest();

        [global::Newtonsoft.Json.JsonPropertyAttribute("receiverDetails", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public SupermodelIoLogisticsExpressAddressRatesRequest ReceiverDetails { get; set; } = new SupermodelIoLogisticsExpressAddressRatesRequest();
    
    }
}

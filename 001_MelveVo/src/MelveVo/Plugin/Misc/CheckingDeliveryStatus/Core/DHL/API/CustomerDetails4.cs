/*
 * Pairs shipper and receiver details of one address type, both required in the JSON and both
 * preset to new instances.
 */
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CustomerDetails4
    {
        /// <summary>
        /// Without the initializer, serializing a new object would throw, because Required.Always
        /// forbids writing null. The same applies to ReceiverDetails.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute("shipperDetails", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public SupermodelIoLogisticsExpressAddressRatesRequest ShipperDetails { get; set; } = new SupermodelIoLogisticsExpressAddressRatesRequest();

        [global::Newtonsoft.Json.JsonPropertyAttribute("receiverDetails", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public SupermodelIoLogisticsExpressAddressRatesRequest ReceiverDetails { get; set; } = new SupermodelIoLogisticsExpressAddressRatesRequest();
    
    }
}

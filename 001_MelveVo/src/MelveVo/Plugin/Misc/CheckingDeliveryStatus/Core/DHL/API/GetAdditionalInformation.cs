namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    #pragma warning disable // Disable all warnings

    /// <summary>
    /// Indicates if / what type of additional shipment information (e.g. Extrinsic Value) should be returned.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class GetAdditionalInformation
    {
        /// <summary>
        /// Code representing the available information details that can be retrieved. Extrinsic Value -    Shipment total extrinsic value.<br/>
        /// Weight - Total weight of the shipment (and each item in the shipment). If using 'getAdditonalInformation' it is recommended that the Weight Verification service is called. Unless there is a registered pickup, WeightVerification is a required shipment request component for moving the shipment along in the network & to provide more accurate information.<br/>
        /// Receiver Tax IDs Required for receiver-tax-ids - This additional service (placeholder code HV) allows customers to flag if the shipment shows DHL good service delivery for the ultimate consignee in Brazil.This service needs Senders Brazil Tax ID & Receivers Brazil Tax ID during shipment and this is a requirement for ETD/ETR.Additional Charges Funded by Receiver (in Destination Country Currency) - Any charges incurred by DHL in the destination country that are funded and payable by the receiver.<br/>
        /// Receiver Reference Numbers - Unstructured receiver reference numbers to be returned.<br/>
        /// All - Required Shipper & consignee identification, Number of items contained in the shipment, Height, depth and width of the item, WarehouseCode + Sorting code.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("typeCode", Required = Newtonsoft.Json.Required.AllowNull, NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public GetAdditionalInformationTypeCode TypeCode { get; set; }
        
        [Newtonsoft.Json.JsonProperty("isRequested", Required = Newtonsoft.Json.Required.Always)]
        public bool IsRequested { get; set; }
    }

}

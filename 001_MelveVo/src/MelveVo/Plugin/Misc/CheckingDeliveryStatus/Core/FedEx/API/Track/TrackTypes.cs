//the generated files name four classes as the generator's other pass named them
global using LocationDetail1 = MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track.LocationDetail_1;
global using AddressVO1 = MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track.AddressVO_1;
global using ContactAndAddress1 = MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track.ContactAndAddress_1;
global using TrackingNumberInfo_1 = MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track.TrackingNumberInfo;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track
{
    /// <summary>
    /// Tracking status codes
    /// </summary>
    public static class TrackingStatusCode
    {
        public const string IsDelivered = "DL";
    }

    /// <summary>
    /// The answer of a track by tracking number request
    /// </summary>
    public partial class TrkcResponseVO_TrackingNumber
    {
        [JsonProperty("transactionId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string TransactionId { get; set; }

        [JsonProperty("customerTransactionId", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string CustomerTransactionId { get; set; }

        [JsonProperty("output", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public BaseProcessOutputVO_TrackingNumber Output { get; set; }
    }

    /// <summary>
    /// The output of a track by tracking number request: complete track results and alerts
    /// </summary>
    public partial class BaseProcessOutputVO_TrackingNumber : BaseProcessOutputVO_Associated
    {
    }

    /// <summary>
    /// A scan event of the package, the latest first
    /// </summary>
    public partial class ScanEvent
    {
        [JsonProperty("date", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string Date { get; set; }

        [JsonProperty("eventType", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EventType { get; set; }

        [JsonProperty("eventDescription", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string EventDescription { get; set; }

        [JsonProperty("exceptionCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ExceptionCode { get; set; }

        [JsonProperty("exceptionDescription", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string ExceptionDescription { get; set; }

        [JsonProperty("scanLocation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public AddressVO_1 ScanLocation { get; set; }

        [JsonProperty("derivedStatusCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
        public string DerivedStatusCode { get; set; }
    }

    /// <summary>
    /// The error of one track result (e.g. an unknown tracking number)
    /// </summary>
    public partial class CXSError : CXSError_2
    {
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum AlertType
    {
        NOTE,
        WARNING
    }

    public enum TrackingNumberInfoCarrierCode
    {
        FDXE,
        FDXG,
        FXSP,
        FXFR,
        FDXC,
        FXCC
    }

    public enum TrackingNumberInfo_2CarrierCode
    {
        FDXE,
        FDXG,
        FXSP,
        FXFR,
        FDXC,
        FXCC
    }

    public enum DistanceUnits
    {
        KM,
        MI
    }

    public enum PieceCountDetailType
    {
        ORIGIN,
        DESTINATION
    }

    public enum Full_Schema_Multiple_Piece_ShipmentAssociatedType
    {
        STANDARD_MPS,
        GROUP_MPS,
        OUTBOUND_LINK_TO_RETURN
    }

    public enum LocationDetail_1LocationType
    {
        FEDEX_AUTHORIZED_SHIP_CENTER,
        FEDEX_OFFICE,
        FEDEX_SELF_SERVICE_LOCATION,
        FEDEX_STAFFED,
        RETAIL_ALLICANCE_LOCATION,
        FEDEX_GROUP_SHIP_CENTER
    }

    public enum PackageIdentifierType
    {
        BILL_OF_LADING,
        COD_RETURN_TRACKING_NUMBER,
        CUSTOMER_AUTHORIZATION_NUMBER,
        CUSTOMER_REFERENCE,
        DEPARTMENT,
        INVOICE,
        PURCHASE_ORDER,
        SHIPPER_REFERENCE,
        TRACKING_NUMBER_OR_DOORTAG
    }

    //types of members the checkers do not read, in their plainest form
    public partial class AddressVO { }
    public partial class AvailableImagesDetail { }
    public partial class CustomDeliveryOption { }
    public partial class DelayDetail { }
    public partial class DeliveryDetails { }
    public partial class InformationNoteDetail { }
    public partial class PackageDetail { }
    public partial class Parameter { }
    public partial class ReferenceInformation { }
    public partial class ServiceCommitMessage { }
    public partial class StatusAncillaryDetail { }
    public partial class TimeWindow { }
    public partial class TrackSpecialHandling { }
    public partial class TrackingDateAndTime { }
    public partial class Weight { }
}

/*
 * Maps one tracking result for a package, where callers read its status, dates, scans, locations
 * and parties. It sits in CompleteTrackResult.TrackResults, reached through
 * TrkcResponseVO_Associated.Output.CompleteTrackResults. Every key is optional but must not be
 * null when present, so callers null-check each property before use. Only ReasonDetail starts
 * non-null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
    namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track {
        [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
        public partial class TrackResult 
        {
            /// <summary>
            /// Typed TrackingNumberInfo_1, a different type from the TrackingNumberInfo held by
            /// MasterTrackingInfo.
            /// </summary>
            [JsonProperty("trackingNumberInfo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public TrackingNumberInfo_1 TrackingNumberInfo { get; set; }
    
            [JsonProperty("additionalTrackingInfo", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public AdditionalTrackingInfo AdditionalTrackingInfo { get; set; }
    
            /// <summary>
            /// Null when the JSON omits it. When present, the unit comes from Distance.Units.
            /// </summary>
            [JsonProperty("distanceToDestination", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public Distance DistanceToDestination { get; set; }
    
            /// <summary>
            /// A list of consolidation events, each with its own package count and ReasonDetail.
            /// </summary>
            [JsonProperty("consolidationDetail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<ConsolidationDetail> ConsolidationDetail { get; set; }
    
            [JsonProperty("meterNumber", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string MeterNumber { get; set; }
    
            [JsonProperty("returnDetail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public ReturnDetail ReturnDetail { get; set; }
    
            [JsonProperty("serviceDetail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public ServiceDescriptionDetail ServiceDetail { get; set; }
    
            /// <summary>
            /// DestinationLocation and HoldAtLocation both use LocationDetail1, which is not the
            /// same type as LocationDetail_1.
            /// </summary>
            [JsonProperty("destinationLocation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public LocationDetail1 DestinationLocation { get; set; }
    
            /// <summary>
            /// Holds the status as a StatusDetail with code, derived code and description, and is
            /// null when the key is absent.
            /// </summary>
            [JsonProperty("latestStatusDetail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public StatusDetail LatestStatusDetail { get; set; }
    
            [JsonProperty("serviceCommitMessage", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public ServiceCommitMessage ServiceCommitMessage { get; set; }
    
            [JsonProperty("informationNotes", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<InformationNoteDetail> InformationNotes { get; set; }
    
            /// <summary>
            /// Filled when the JSON carries an error object for this result. Nothing here clears
            /// the other members, so a result can carry both an error and data.
            /// </summary>
            [JsonProperty("error", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public CXSError Error { get; set; }
    
            [JsonProperty("specialHandlings", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<TrackSpecialHandling> SpecialHandlings { get; set; }
    
            [JsonProperty("availableImages", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<AvailableImagesDetail> AvailableImages { get; set; }
    
            [JsonProperty("deliveryDetails", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public DeliveryDetails DeliveryDetails { get; set; }
    
            /// <summary>
            /// Scan events keep the order the JSON lists them in, and nothing here sorts them.
            /// </summary>
            [JsonProperty("scanEvents", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<ScanEvent> ScanEvents { get; set; }
    
            /// <summary>
            /// Dates come as a list of TrackingDateAndTime entries, so the caller has to pick the
            /// wanted entry out of the list.
            /// </summary>
            [JsonProperty("dateAndTimes", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<TrackingDateAndTime> DateAndTimes { get; set; }
    
            [JsonProperty("packageDetails", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public PackageDetail PackageDetails { get; set; }
    
            [JsonProperty("goodsClassificationCode", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public string GoodsClassificationCode { get; set; }
    
            [JsonProperty("holdAtLocation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public LocationDetail1 HoldAtLocation { get; set; }
    
            [JsonProperty("customDeliveryOptions", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<CustomDeliveryOption> CustomDeliveryOptions { get; set; }
    
            /// <summary>
            /// EstimatedDeliveryTimeWindow and StandardTransitTimeWindow share the TimeWindow type
            /// but are filled from different keys.
            /// </summary>
            [JsonProperty("estimatedDeliveryTimeWindow", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public TimeWindow EstimatedDeliveryTimeWindow { get; set; }
    
            [JsonProperty("pieceCounts", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<PieceCountDetail> PieceCounts { get; set; }
    
            [JsonProperty("originLocation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public OriginLocation OriginLocation { get; set; }
    
            /// <summary>
            /// RecipientInformation and ShipperInformation use ContactAndAddress1, which is not the
            /// same type as ContactAndAddress_1.
            /// </summary>
            [JsonProperty("recipientInformation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public ContactAndAddress1 RecipientInformation { get; set; }
    
            [JsonProperty("standardTransitTimeWindow", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public TimeWindow StandardTransitTimeWindow { get; set; }
    
            [JsonProperty("shipmentDetails", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public TrackShipmentDetail ShipmentDetails { get; set; }
    
            /// <summary>
            /// Plain strings rather than an enum, so notification names pass through unchecked.
            /// </summary>
            [JsonProperty("availableNotifications", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public System.Collections.Generic.ICollection<string> AvailableNotifications { get; set; }
    
            [JsonProperty("shipperInformation", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public ContactAndAddress1 ShipperInformation { get; set; }
    
            /// <summary>
            /// Typed AddressVO1, as StatusDetail.ScanLocation is, not AddressVO_1.
            /// </summary>
            [JsonProperty("lastUpdatedDestinationAddress", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public AddressVO1 LastUpdatedDestinationAddress { get; set; }
    
            /// <summary>
            /// The only member with an initializer. A new TrackResult writes reasonDetail as an
            /// empty object, since the empty ReasonDetail's null members are skipped. Reading JSON
            /// without the key leaves this empty instance rather than null.
            /// </summary>
            [JsonProperty("reasonDetail", Required = Required.DisallowNull, NullValueHandling = NullValueHandling.Ignore)]
            public ReasonDetail ReasonDetail { get; set; } = new ReasonDetail();

        }
     
    }

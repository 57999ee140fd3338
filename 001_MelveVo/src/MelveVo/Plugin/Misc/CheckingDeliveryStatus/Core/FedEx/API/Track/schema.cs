
namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.FedEx.API.Track
{
    /// <summary>
    /// A start and end time span of a period when the delivery could be performed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TimeRange
    {

        /// <summary>
        /// Time of the day when the delivery period begins.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("begins", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Begins { get; set; }


        /// <summary>
        /// Time of the day when the delivery period ends.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("ends", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Ends { get; set; }
    }


    /// <summary>
    /// It indicates the piece counts associated with a tracked object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class PieceCountDetail
    {

        /// <summary>
        /// It is the piece count associated with a tracked object.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("count", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Count { get; set; }


        /// <summary>
        /// To indicate the detail characteristics of the pieces.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }


        /// <summary>
        /// To indicate the specific attributes of the pieces.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("type", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public PieceCountDetailType Type { get; set; }

    }


    /// <summary>
    /// It indicates the origin location of the object (only applicable for Global Plan Execution tracking).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class OriginLocation
    {

        /// <summary>
        /// Unique identification of the origin location (only applicable for Global Plan Execution tracking).
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("locationId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocationId { get; set; }


        /// <summary>
        /// It is the origin location info of the object (only applicable for Global Plan Execution tracking).
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("locationContactAndAddress", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public ContactAndAddress1 LocationContactAndAddress { get; set; }
    }


    /// <summary>
    /// To indicate the detail instance for the shipment.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TrackShipmentDetail
    {

        /// <summary>
        /// To indicate a list of contents in the shipment.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("contents", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<ShipmentContent> Contents { get; set; }


        /// <summary>
        /// True/false indicator that, if set, means FedEx has not taken possession of these items based on the lastScanStatus. This element will not be present if the shipment has been taken possession of by FedEx.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("beforePossessionStatus", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool BeforePossessionStatus { get; set; }


        /// <summary>
        /// To indicate the weight value and units.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("weight", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Weight> Weight { get; set; }


        /// <summary>
        /// To indicate the total piece (child portions of an O&#238; package that is available after the shipment takes possession of FedEx) count for Ground shipment.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("contentPieceCount", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ContentPieceCount { get; set; }


        /// <summary>
        /// SplitShipments that will indicate the details related to a split-ship object.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("splitShipments", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<TrackSplitShipment> SplitShipments { get; set; }
    }

    /// <summary>
    /// One entry of TrackShipmentDetail.Contents, describing a single item in the shipment. Every
    /// property uses Required.DisallowNull with NullValueHandling.Ignore. A property missing from
    /// the JSON stays null, but an explicit JSON null makes Newtonsoft.Json throw a
    /// JsonSerializationException when deserializing. A null property is left out entirely when
    /// serializing. ReceivedQuantity is carried as a string, so a value such as "3" has to be
    /// parsed by the caller before any arithmetic. Keeping ItemNumber and PartNumber as strings
    /// preserves leading zeros, so "0042" stays "0042" and does not become 42.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ShipmentContent
    {

        /// <summary>
        /// Item number.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("itemNumber", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ItemNumber { get; set; }


        /// <summary>
        /// To indicate the received content in terms of quantity for the track notification.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("receivedQuantity", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceivedQuantity { get; set; }


        /// <summary>
        /// To indicate the description of the item.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("description", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Description { get; set; }


        /// <summary>
        /// To indicate the part number of the item.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("partNumber", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PartNumber { get; set; }
    }


    /// <summary>
    /// To indicate the split-shipment information related to the tracked object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TrackSplitShipment
    {

        /// <summary>
        /// To indicate the piece count for split shipment.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("pieceCount", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PieceCount { get; set; }


        /// <summary>
        /// To indicate the detailed reason for the change in status of the shipment.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("statusDescription", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusDescription { get; set; }


        /// <summary>
        /// The timestamp for split shipment.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("timestamp", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Timestamp { get; set; }


        /// <summary>
        /// To indicate the current tracking status of the split shipment.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("statusCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusCode { get; set; }
    }


    /// <summary>
    /// A processing alert returned in BaseProcessOutputVO_Notification.Alerts. Alerts can report a
    /// problem for one carrier code while the rest of the response still holds valid data, so their
    /// presence alone does not mean the call failed. Code is kept as a string so a code such as
    /// "0012" keeps its leading zeros. AlertType goes through StringEnumConverter, so the JSON
    /// holds the enum member name, and a name with no matching member fails deserialization.
    /// AlertType is a non-nullable enum, so an absent "alertType" leaves it at default(AlertType),
    /// the underlying value 0, and NullValueHandling.Ignore never suppresses it on output. A caller
    /// cannot tell "not sent" apart from the zero-valued type. An explicit JSON null for any of the
    /// three properties throws under Required.DisallowNull.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Alert
    {

        /// <summary>
        /// Four digit alert code. Use to diagnose across services.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }


        /// <summary>
        /// Indicates the severity level of problem.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("alertType", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public AlertType AlertType { get; set; }


        /// <summary>
        /// Human-readable, localized description of the alert encoded in UTF-8.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("message", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }
    }


    /// <summary>
    /// Any errors or exceptions that occur during processing are returned here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ErrorResponseVO
    {

        /// <summary>
        /// Unique transaction ID generated by web service framework.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("transactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransactionId { get; set; }


        /// <summary>
        /// Customer supplied unique identifier, if provided in the input.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("customerTransactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerTransactionId { get; set; }


        /// <summary>
        /// Errors or exceptions that have occurred in processing the transaction.
        /// If no errors, return an empty array. 
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("errors", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<CXSError_2> Errors { get; set; }
    }


    /// <summary>
    /// Error object for FedEx Standard Web Services exception handling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CXSError_2
    {

        /// <summary>
        /// Four character alphanumeric code that can be used for future doc lookup
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }


        /// <summary>
        /// Key field names. Will be set for difference 
        /// transactions. 
        /// For instance , key name could be ParentTrackingNumber 
        /// when issue with a particular parent track number.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("parameterList", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Parameter> ParameterList { get; set; }


        /// <summary>
        /// This is localized.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("message", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message { get; set; }

    }


    /// <summary>
    /// Any errors or exceptions that occur during processing are returned here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ErrorResponseVO401
    {

        /// <summary>
        /// Unique transaction ID generated by web service framework.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("transactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransactionId { get; set; }


        /// <summary>
        /// Errors or exceptions that have occurred in processing the transaction.
        /// If no errors, return an empty array. 
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("errors", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<CXSError401> Errors { get; set; }
    }


    /// <summary>
    /// Error object for FedEx Standard Web Services exception handling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CXSError401
    {

        /// <summary>
        /// Four character alphanumeric code that can be used for future doc lookup
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }


        /// <summary>
        /// Key field names. Will be set where possible. Not populated in case of unknown and other special class message.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("parameterList", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Parameter> ParameterList { get; set; }


        /// <summary>
        /// This is localized.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("message", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object Message { get; set; }

    }


    /// <summary>
    /// Any errors or exceptions that occur during processing are returned here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ErrorResponseVO403
    {

        /// <summary>
        /// Unique transaction ID generated by web service framework.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("transactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransactionId { get; set; }


        /// <summary>
        /// Errors or exceptions that have occurred in processing the transaction.
        /// If no errors, return an empty array. 
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("errors", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<CXSError403> Errors { get; set; }
    }


    /// <summary>
    /// Error object for FedEx Standard Web Services exception handling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CXSError403
    {

        /// <summary>
        /// Four character alphanumeric code that can be used for future doc lookup
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }


        /// <summary>
        /// Key field names. Will be set where possible. Not populated in case of unknown and other special class message.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("parameterList", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Parameter> ParameterList { get; set; }


        /// <summary>
        /// This is localized.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("message", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object Message { get; set; }

    }


    /// <summary>
    /// Any errors or exceptions that occur during processing are returned here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ErrorResponseVO404
    {

        /// <summary>
        /// Unique transaction ID generated by web service framework.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("transactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransactionId { get; set; }


        /// <summary>
        /// Errors or exceptions that have occurred in processing the transaction.
        /// If no errors, return an empty array. 
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("errors", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<CXSError404> Errors { get; set; }
    }


    /// <summary>
    /// Error object for FedEx Standard Web Services exception handling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CXSError404
    {

        /// <summary>
        /// Four character alphanumeric code that can be used for future doc lookup
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }


        /// <summary>
        /// Key field names. Will be set where possible. Not populated in case of unknown and other special class message.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("parameterList", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Parameter> ParameterList { get; set; }


        /// <summary>
        /// This is localized.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("message", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object Message { get; set; }

    }


    /// <summary>
    /// Any errors or exceptions that occur during processing are returned here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ErrorResponseVO500
    {

        /// <summary>
        /// Unique transaction ID generated by web service framework.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("transactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransactionId { get; set; }


        /// <summary>
        /// Customer supplied unique identifier, if provided in the input.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("customerTransactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerTransactionId { get; set; }


        /// <summary>
        /// Errors or exceptions that have occurred in processing the transaction.
        /// If no errors, return an empty array. 
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("errors", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<CXSError500> Errors { get; set; }
    }


    /// <summary>
    /// Error object for FedEx Standard Web Services exception handling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CXSError500
    {

        /// <summary>
        /// Four character alphanumeric code that can be used for future doc lookup
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }


        /// <summary>
        /// Key field names. Will be set where possible. Not populated in case of unknown and other special class message.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("parameterList", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Parameter> ParameterList { get; set; }


        /// <summary>
        /// This is localized.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("message", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object Message { get; set; }

    }


    /// <summary>
    /// Any errors or exceptions that occur during processing are returned here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class ErrorResponseVO503
    {

        /// <summary>
        /// Unique transaction ID generated by web service framework.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("transactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransactionId { get; set; }


        /// <summary>
        /// Errors or exceptions that have occurred in processing the transaction.
        /// If no errors, return an empty array. 
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("errors", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<CXSError503> Errors { get; set; }
    }


    /// <summary>
    /// Error object for FedEx Standard Web Services exception handling.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CXSError503
    {

        /// <summary>
        /// Four character alphanumeric code that can be used for future doc lookup
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("code", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Code { get; set; }


        /// <summary>
        /// Key field names. Will be set where possible. Not populated in case of unknown and other special class message.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("parameterList", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Parameter> ParameterList { get; set; }


        /// <summary>
        /// This is localized.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("message", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object Message { get; set; }

    }


    /// <summary>
    /// Defines parameters used for e-mail notifications subscribing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Full_Schema_NotificationAsync
    {

        /// <summary>
        /// A contact name of the email notification sender.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("senderContactName", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string SenderContactName { get; set; }


        /// <summary>
        /// An email address of the email notification sender.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("senderEMailAddress", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string SenderEMailAddress { get; set; }


        /// <summary>
        /// To indicate the begin date when the shipment is sent.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("shipDateBegin", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipDateBegin { get; set; }


        /// <summary>
        /// To indicate the end date when the shipment is shent.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("shipDateEnd", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ShipDateEnd { get; set; }


        /// <summary>
        /// Personalize notification email with text and images and choose which tracking events trigger notifications.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("trackingEventNotificationDetail", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public TrackingEventNotificationDetail TrackingEventNotificationDetail { get; set; } = new TrackingEventNotificationDetail();


        /// <summary>
        /// Use tracking number to retrieve comprehensive tracking information.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("trackingNumberInfo", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public TrackingNumberInfo TrackingNumberInfo { get; set; } = new TrackingNumberInfo();
    }


    /// <summary>
    /// Personalize notification email with text and images and choose which tracking events trigger notifications.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TrackingEventNotificationDetail
    {

        /// <summary>
        /// Additional text that sender wants to include in a notification email
        /// that appears prior to tracking event summaries for this number.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("personalMessage", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PersonalMessage { get; set; }


        /// <summary>
        /// Sender can create an html document which hyperlinks can support linking to an html page placed at FedEx.com 
        /// [URI or URL]
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("supportHTML", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public object SupportHTML { get; set; }


        /// <summary>
        /// Contains attributes of the tracking event notifications.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("trackingNotifications", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public global::System.Collections.Generic.ICollection<TrackingNotification> TrackingNotifications { get; set; } = new System.Collections.ObjectModel.Collection<TrackingNotification>();
    }


    /// <summary>
    /// Contains attributes of the tracking event notifications.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TrackingNotification
    {

        /// <summary>
        /// The current role of the email recipient.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("role", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Role { get; set; }


        /// <summary>
        /// Sender can designate if the current status of a tracked shipment is to be included in the initial notification email sent to recipients, so recipients can view "snapshot" of the shipment upon receipt of e-mail.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("currentResultRequestedFlag", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool CurrentResultRequestedFlag { get; set; }


        /// <summary>
        /// Notification email properties.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("notificationDetail", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public TrackingNotificationDetail NotificationDetail { get; set; } = new TrackingNotificationDetail();


        /// <summary>
        /// Tracking event types which shall trigger automatic notification emails.
        /// [array of enumerated values or the keyword "all", if all events checked]
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("notificationEventTypes", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public global::System.Collections.Generic.ICollection<string> NotificationEventTypes { get; set; } = new System.Collections.ObjectModel.Collection<string>();
    }


    /// <summary>
    /// Notification email properties.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TrackingNotificationDetail
    {

        /// <summary>
        /// Sender can designate if and how the notification should contain a summary of tracking events.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("notificationType", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string NotificationType { get; set; }


        /// <summary>
        /// This holds the language code and locale code for the package in the Notification email.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("localization", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public Localization Localization { get; set; } = new Localization();


        /// <summary>
        /// Email descriptor object.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("emailDetail", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public EmailDetail EmailDetail { get; set; } = new EmailDetail();
    }


    /// <summary>
    /// This holds the language code and locale code for the package in the Notification email.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Localization
    {

        /// <summary>
        /// This is the language code.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("languageCode", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string LanguageCode { get; set; }


        /// <summary>
        /// This is the locale code of the country.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("localeCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string LocaleCode { get; set; }
    }


    /// <summary>
    /// Email descriptor object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class EmailDetail
    {

        /// <summary>
        /// An email address of the notification email recipient.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("emailAddress", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string EmailAddress { get; set; }


        /// <summary>
        /// The name of the notification email recipient.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("name", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name { get; set; }
    }


    /// <summary>
    /// Use to perform basic, unique,  account number and ground and Smartpost services type tracking.  For each request using these
    /// types of tracking identifiers, one and only one of thetypes of tracking identifiers must be supplied.  Tracking identifier
    /// values must ve valid for the shipping spec indicated.  . See Overview for details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TrackingNumberInfo_2
    {

        /// <summary>
        /// For non-group / non-FDEG / non-online package tracking the tracking number is the tracking number values for expess, ground
        /// and smartpost services only. Legal values are defined in "Legal values for Package level tracking number uniqueID, carrier
        /// code and Tracking number. Integers 1 - 40 digit",
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("trackingNumber", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required(AllowEmptyStrings = true)]
        public string TrackingNumber { get; set; }


        /// <summary>
        /// Code used to identify the mailer carrier.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("carrierCode", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        [global::Newtonsoft.Json.JsonConverter(typeof(global::Newtonsoft.Json.Converters.StringEnumConverter))]
        public TrackingNumberInfo_2CarrierCode CarrierCode { get; set; }


        /// <summary>
        /// Track the package using the current tracking number.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("trackingNumberUniqueId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TrackingNumberUniqueId { get; set; }
    }


    /// <summary>
    /// Any errors or exceptions that occur during processing are returned here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class TrkcResponseVO_Notifications
    {

        /// <summary>
        /// Unique transaction ID generated by web service framework.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("transactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TransactionId { get; set; }


        /// <summary>
        /// Customer supplied unique identifier, if provided in the input.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("customerTransactionId", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CustomerTransactionId { get; set; }


        /// <summary>
        /// It contains the list of output.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("output", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public BaseProcessOutputVO_Notification Output { get; set; }
    }


    /// <summary>
    /// Base Output Object representing processShipment, createGroundShipment, createSmartPostShipment, and createExpressShipment.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class BaseProcessOutputVO_Notification
    {

        /// <summary>
        /// The JSON name is "TrackingNumberInfo" in PascalCase, unlike the camelCase names used
        /// elsewhere, and it is written exactly like this when serializing. On deserialization,
        /// Newtonsoft.Json first looks for an exact name match and then falls back to a
        /// case-insensitive one, so "trackingNumberInfo" binds here too. Renaming the attribute
        /// value changes the output name but not which inputs are accepted. The type is
        /// TrackingNumberInfo_2, not the TrackingNumberInfo used by the notification request. Its
        /// trackingNumber is Required.Always, so an object that is present but has no
        /// trackingNumber throws during deserialization. If the whole object is absent, this
        /// property simply stays null. Its non-nullable CarrierCode falls back to the enum's zero
        /// value when "carrierCode" is not sent.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("TrackingNumberInfo", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public TrackingNumberInfo_2 TrackingNumberInfo { get; set; }


        /// <summary>
        /// Null when the response has no "destinationAddress". An explicit JSON null throws under
        /// Required.DisallowNull, and a null value is omitted when serializing. Callers reading the
        /// address must check for null first, because an absent address and an empty one are not
        /// distinguished here.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("destinationAddress", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public AddressVO DestinationAddress { get; set; }


        /// <summary>
        /// Object that represents Recipient details
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("recipientDetails", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<NotificationEventTypes> RecipientDetails { get; set; }


        /// <summary>
        /// Represents a list of processing alerts generated during tracking request. For example, when using multiple carrier codes
        /// for the request and if it fails for one carrier code, the response will contain the correct data for other carrier codes, and
        /// the failed carrier code will be included in the alerts section.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("alerts", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public global::System.Collections.Generic.ICollection<Alert> Alerts { get; set; }
    }


    /// <summary>
    /// Object that represents Recipient details
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class NotificationEventTypes : System.Collections.ObjectModel.Collection<string>
    {
    }


    /// <summary>
    /// This object defines the reference information related to tracking for a given tracking number.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.7.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class Full_Schema_Tracking_References
    {

        /// <summary>
        /// On request, responses are returned with your reference values.
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("includeDetailedScans", Required = global::Newtonsoft.Json.Required.DisallowNull, NullValueHandling = global::Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IncludeDetailedScans { get; set; }


        /// <summary>
        /// The summarized reference information for a tracking number
        /// </summary>
        [global::Newtonsoft.Json.JsonProperty("referencesInformation", Required = global::Newtonsoft.Json.Required.Always)]
        [global::System.ComponentModel.DataAnnotations.Required]
        public ReferenceInformation ReferencesInformation { get; set; } = new ReferenceInformation();
    }
}

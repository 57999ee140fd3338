namespace FedexTracking {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class TrackStatusAncillaryDetail {
        
        private string reasonField;
        
        private string reasonDescriptionField;
        
        private string actionField;
        
        private string actionDescriptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ReasonDescription {
            get {
                return this.reasonDescriptionField;
            }
            set {
                this.reasonDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Action {
            get {
                return this.actionField;
            }
            set {
                this.actionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ActionDescription {
            get {
                return this.actionDescriptionField;
            }
            set {
                this.actionDescriptionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class TrackStatusDetail {
        
        private System.DateTime creationTimeField;
        
        private bool creationTimeFieldSpecified;
        
        private string codeField;
        
        private string descriptionField;
        
        private Address locationField;
        
        private TrackStatusAncillaryDetail[] ancillaryDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime CreationTime {
            get {
                return this.creationTimeField;
            }
            set {
                this.creationTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreationTimeSpecified {
            get {
                return this.creationTimeFieldSpecified;
            }
            set {
                this.creationTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public Address Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AncillaryDetails", Order=4)]
        public TrackStatusAncillaryDetail[] AncillaryDetails {
            get {
                return this.ancillaryDetailsField;
            }
            set {
                this.ancillaryDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class StringBarcode {
        
        private StringBarcodeType typeField;
        
        private bool typeFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StringBarcodeType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class TrackDetail {
        
        private Notification notificationField;
        
        private string trackingNumberField;
        
        private StringBarcode barcodeField;
        
        private string trackingNumberUniqueIdentifierField;
        
        private TrackStatusDetail statusDetailField;
        
        private CustomerExceptionRequestDetail[] customerExceptionRequestsField;
        
        private TrackReconciliation reconciliationField;
        
        private string serviceCommitMessageField;
        
        private string destinationServiceAreaField;
        
        private string destinationServiceAreaDescriptionField;
        
        private CarrierCodeType carrierCodeField;
        
        private bool carrierCodeFieldSpecified;
        
        private OperatingCompanyType operatingCompanyField;
        
        private bool operatingCompanyFieldSpecified;
        
        private string operatingCompanyOrCarrierDescriptionField;
        
        private string cartageAgentCompanyNameField;
        
        private ContactAndAddress productionLocationContactAndAddressField;
        
        private TrackOtherIdentifierDetail[] otherIdentifiersField;
        
        private string formIdField;
        
        private TrackServiceDescriptionDetail serviceField;
        
        private Weight packageWeightField;
        
        private Dimensions packageDimensionsField;
        
        private Weight packageDimensionalWeightField;
        
        private Weight shipmentWeightField;
        
        private string packagingField;
        
        private PackagingType packagingTypeField;
        
        private bool packagingTypeFieldSpecified;
        
        private string packageSequenceNumberField;
        
        private string packageCountField;
        
        private TrackChargeDetail[] chargesField;
        
        private string nickNameField;
        
        private string notesField;
        
        private TrackDetailAttributeType[] attributesField;
        
        private ContentRecord[] shipmentContentsField;
        
        private string[] packageContentsField;
        
        private string clearanceLocationCodeField;
        
        private Commodity[] commoditiesField;
        
        private TrackReturnDetail returnDetailField;
        
        private CustomsOptionDetail[] customsOptionDetailsField;
        
        private TrackAdvanceNotificationDetail advanceNotificationDetailField;
        
        private TrackSpecialHandling[] specialHandlingsField;
        
        private Contact shipperField;
        
        private TrackPossessionStatusType possessionStatusField;
        
        private bool possessionStatusFieldSpecified;
        
        private Address shipperAddressField;
        
        private Address originLocationAddressField;
        
        private string originStationIdField;
        
        private System.DateTime estimatedPickupTimestampField;
        
        private bool estimatedPickupTimestampFieldSpecified;
        
        private System.DateTime shipTimestampField;
        
        private bool shipTimestampFieldSpecified;
        
        private Distance totalTransitDistanceField;
        
        private Distance distanceToDestinationField;
        
        private TrackSpecialInstruction[] specialInstructionsField;
        
        private Contact recipientField;
        
        private Address lastUpdatedDestinationAddressField;
        
        private Address destinationAddressField;
        
        private Contact holdAtLocationContactField;
        
        private Address holdAtLocationAddressField;
        
        private string destinationStationIdField;
        
        private Address destinationLocationAddressField;
        
        private FedExLocationType destinationLocationTypeField;
        
        private bool destinationLocationTypeFieldSpecified;
        
        private string destinationLocationTimeZoneOffsetField;
        
        private System.DateTime commitmentTimestampField;
        
        private bool commitmentTimestampFieldSpecified;
        
        private System.DateTime appointmentDeliveryTimestampField;
        
        private bool appointmentDeliveryTimestampFieldSpecified;
        
        private System.DateTime estimatedDeliveryTimestampField;
        
        private bool estimatedDeliveryTimestampFieldSpecified;
        
        private System.DateTime actualDeliveryTimestampField;
        
        private bool actualDeliveryTimestampFieldSpecified;
        
        private Address actualDeliveryAddressField;
        
        private OfficeOrderDeliveryMethodType officeOrderDeliveryMethodField;
        
        private bool officeOrderDeliveryMethodFieldSpecified;
        
        private TrackDeliveryLocationType deliveryLocationTypeField;
        
        private bool deliveryLocationTypeFieldSpecified;
        
        private string deliveryLocationDescriptionField;
        
        private string deliveryAttemptsField;
        
        private string deliverySignatureNameField;
        
        private PieceCountVerificationDetail[] pieceCountVerificationDetailsField;
        
        private string totalUniqueAddressCountInConsolidationField;
        
        private AvailableImageType[] availableImagesField;
        
        private SignatureImageDetail signatureField;
        
        private EMailNotificationEventType[] notificationEventsAvailableField;
        
        private TrackSplitShipmentPart[] splitShipmentPartsField;
        
        private DeliveryOptionEligibilityDetail[] deliveryOptionEligibilityDetailsField;
        
        private TrackEvent[] eventsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Notification Notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TrackingNumber {
            get {
                return this.trackingNumberField;
            }
            set {
                this.trackingNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public StringBarcode Barcode {
            get {
                return this.barcodeField;
            }
            set {
                this.barcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TrackingNumberUniqueIdentifier {
            get {
                return this.trackingNumberUniqueIdentifierField;
            }
            set {
                this.trackingNumberUniqueIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TrackStatusDetail StatusDetail {
            get {
                return this.statusDetailField;
            }
            set {
                this.statusDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomerExceptionRequests", Order=5)]
        public CustomerExceptionRequestDetail[] CustomerExceptionRequests {
            get {
                return this.customerExceptionRequestsField;
            }
            set {
                this.customerExceptionRequestsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public TrackReconciliation Reconciliation {
            get {
                return this.reconciliationField;
            }
            set {
                this.reconciliationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ServiceCommitMessage {
            get {
                return this.serviceCommitMessageField;
            }
            set {
                this.serviceCommitMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string DestinationServiceArea {
            get {
                return this.destinationServiceAreaField;
            }
            set {
                this.destinationServiceAreaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string DestinationServiceAreaDescription {
            get {
                return this.destinationServiceAreaDescriptionField;
            }
            set {
                this.destinationServiceAreaDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public CarrierCodeType CarrierCode {
            get {
                return this.carrierCodeField;
            }
            set {
                this.carrierCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierCodeSpecified {
            get {
                return this.carrierCodeFieldSpecified;
            }
            set {
                this.carrierCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public OperatingCompanyType OperatingCompany {
            get {
                return this.operatingCompanyField;
            }
            set {
                this.operatingCompanyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperatingCompanySpecified {
            get {
                return this.operatingCompanyFieldSpecified;
            }
            set {
                this.operatingCompanyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string OperatingCompanyOrCarrierDescription {
            get {
                return this.operatingCompanyOrCarrierDescriptionField;
            }
            set {
                this.operatingCompanyOrCarrierDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CartageAgentCompanyName {
            get {
                return this.cartageAgentCompanyNameField;
            }
            set {
                this.cartageAgentCompanyNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public ContactAndAddress ProductionLocationContactAndAddress {
            get {
                return this.productionLocationContactAndAddressField;
            }
            set {
                this.productionLocationContactAndAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OtherIdentifiers", Order=15)]
        public TrackOtherIdentifierDetail[] OtherIdentifiers {
            get {
                return this.otherIdentifiersField;
            }
            set {
                this.otherIdentifiersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string FormId {
            get {
                return this.formIdField;
            }
            set {
                this.formIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public TrackServiceDescriptionDetail Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public Weight PackageWeight {
            get {
                return this.packageWeightField;
            }
            set {
                this.packageWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public Dimensions PackageDimensions {
            get {
                return this.packageDimensionsField;
            }
            set {
                this.packageDimensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public Weight PackageDimensionalWeight {
            get {
                return this.packageDimensionalWeightField;
            }
            set {
                this.packageDimensionalWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public Weight ShipmentWeight {
            get {
                return this.shipmentWeightField;
            }
            set {
                this.shipmentWeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string Packaging {
            get {
                return this.packagingField;
            }
            set {
                this.packagingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public PackagingType PackagingType {
            get {
                return this.packagingTypeField;
            }
            set {
                this.packagingTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackagingTypeSpecified {
            get {
                return this.packagingTypeFieldSpecified;
            }
            set {
                this.packagingTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=24)]
        public string PackageSequenceNumber {
            get {
                return this.packageSequenceNumberField;
            }
            set {
                this.packageSequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=25)]
        public string PackageCount {
            get {
                return this.packageCountField;
            }
            set {
                this.packageCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Charges", Order=26)]
        public TrackChargeDetail[] Charges {
            get {
                return this.chargesField;
            }
            set {
                this.chargesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string NickName {
            get {
                return this.nickNameField;
            }
            set {
                this.nickNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Attributes", Order=29)]
        public TrackDetailAttributeType[] Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ShipmentContents", Order=30)]
        public ContentRecord[] ShipmentContents {
            get {
                return this.shipmentContentsField;
            }
            set {
                this.shipmentContentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PackageContents", Order=31)]
        public string[] PackageContents {
            get {
                return this.packageContentsField;
            }
            set {
                this.packageContentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string ClearanceLocationCode {
            get {
                return this.clearanceLocationCodeField;
            }
            set {
                this.clearanceLocationCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Commodities", Order=33)]
        public Commodity[] Commodities {
            get {
                return this.commoditiesField;
            }
            set {
                this.commoditiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public TrackReturnDetail ReturnDetail {
            get {
                return this.returnDetailField;
            }
            set {
                this.returnDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CustomsOptionDetails", Order=35)]
        public CustomsOptionDetail[] CustomsOptionDetails {
            get {
                return this.customsOptionDetailsField;
            }
            set {
                this.customsOptionDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public TrackAdvanceNotificationDetail AdvanceNotificationDetail {
            get {
                return this.advanceNotificationDetailField;
            }
            set {
                this.advanceNotificationDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialHandlings", Order=37)]
        public TrackSpecialHandling[] SpecialHandlings {
            get {
                return this.specialHandlingsField;
            }
            set {
                this.specialHandlingsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public Contact Shipper {
            get {
                return this.shipperField;
            }
            set {
                this.shipperField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public TrackPossessionStatusType PossessionStatus {
            get {
                return this.possessionStatusField;
            }
            set {
                this.possessionStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PossessionStatusSpecified {
            get {
                return this.possessionStatusFieldSpecified;
            }
            set {
                this.possessionStatusFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public Address ShipperAddress {
            get {
                return this.shipperAddressField;
            }
            set {
                this.shipperAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public Address OriginLocationAddress {
            get {
                return this.originLocationAddressField;
            }
            set {
                this.originLocationAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string OriginStationId {
            get {
                return this.originStationIdField;
            }
            set {
                this.originStationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public System.DateTime EstimatedPickupTimestamp {
            get {
                return this.estimatedPickupTimestampField;
            }
            set {
                this.estimatedPickupTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedPickupTimestampSpecified {
            get {
                return this.estimatedPickupTimestampFieldSpecified;
            }
            set {
                this.estimatedPickupTimestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public System.DateTime ShipTimestamp {
            get {
                return this.shipTimestampField;
            }
            set {
                this.shipTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipTimestampSpecified {
            get {
                return this.shipTimestampFieldSpecified;
            }
            set {
                this.shipTimestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public Distance TotalTransitDistance {
            get {
                return this.totalTransitDistanceField;
            }
            set {
                this.totalTransitDistanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public Distance DistanceToDestination {
            get {
                return this.distanceToDestinationField;
            }
            set {
                this.distanceToDestinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpecialInstructions", Order=47)]
        public TrackSpecialInstruction[] SpecialInstructions {
            get {
                return this.specialInstructionsField;
            }
            set {
                this.specialInstructionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public Contact Recipient {
            get {
                return this.recipientField;
            }
            set {
                this.recipientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public Address LastUpdatedDestinationAddress {
            get {
                return this.lastUpdatedDestinationAddressField;
            }
            set {
                this.lastUpdatedDestinationAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public Address DestinationAddress {
            get {
                return this.destinationAddressField;
            }
            set {
                this.destinationAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public Contact HoldAtLocationContact {
            get {
                return this.holdAtLocationContactField;
            }
            set {
                this.holdAtLocationContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public Address HoldAtLocationAddress {
            get {
                return this.holdAtLocationAddressField;
            }
            set {
                this.holdAtLocationAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string DestinationStationId {
            get {
                return this.destinationStationIdField;
            }
            set {
                this.destinationStationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public Address DestinationLocationAddress {
            get {
                return this.destinationLocationAddressField;
            }
            set {
                this.destinationLocationAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public FedExLocationType DestinationLocationType {
            get {
                return this.destinationLocationTypeField;
            }
            set {
                this.destinationLocationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DestinationLocationTypeSpecified {
            get {
                return this.destinationLocationTypeFieldSpecified;
            }
            set {
                this.destinationLocationTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string DestinationLocationTimeZoneOffset {
            get {
                return this.destinationLocationTimeZoneOffsetField;
            }
            set {
                this.destinationLocationTimeZoneOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public System.DateTime CommitmentTimestamp {
            get {
                return this.commitmentTimestampField;
            }
            set {
                this.commitmentTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CommitmentTimestampSpecified {
            get {
                return this.commitmentTimestampFieldSpecified;
            }
            set {
                this.commitmentTimestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public System.DateTime AppointmentDeliveryTimestamp {
            get {
                return this.appointmentDeliveryTimestampField;
            }
            set {
                this.appointmentDeliveryTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppointmentDeliveryTimestampSpecified {
            get {
                return this.appointmentDeliveryTimestampFieldSpecified;
            }
            set {
                this.appointmentDeliveryTimestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public System.DateTime EstimatedDeliveryTimestamp {
            get {
                return this.estimatedDeliveryTimestampField;
            }
            set {
                this.estimatedDeliveryTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EstimatedDeliveryTimestampSpecified {
            get {
                return this.estimatedDeliveryTimestampFieldSpecified;
            }
            set {
                this.estimatedDeliveryTimestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public System.DateTime ActualDeliveryTimestamp {
            get {
                return this.actualDeliveryTimestampField;
            }
            set {
                this.actualDeliveryTimestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActualDeliveryTimestampSpecified {
            get {
                return this.actualDeliveryTimestampFieldSpecified;
            }
            set {
                this.actualDeliveryTimestampFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public Address ActualDeliveryAddress {
            get {
                return this.actualDeliveryAddressField;
            }
            set {
                this.actualDeliveryAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public OfficeOrderDeliveryMethodType OfficeOrderDeliveryMethod {
            get {
                return this.officeOrderDeliveryMethodField;
            }
            set {
                this.officeOrderDeliveryMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OfficeOrderDeliveryMethodSpecified {
            get {
                return this.officeOrderDeliveryMethodFieldSpecified;
            }
            set {
                this.officeOrderDeliveryMethodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public TrackDeliveryLocationType DeliveryLocationType {
            get {
                return this.deliveryLocationTypeField;
            }
            set {
                this.deliveryLocationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeliveryLocationTypeSpecified {
            get {
                return this.deliveryLocationTypeFieldSpecified;
            }
            set {
                this.deliveryLocationTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string DeliveryLocationDescription {
            get {
                return this.deliveryLocationDescriptionField;
            }
            set {
                this.deliveryLocationDescriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=65)]
        public string DeliveryAttempts {
            get {
                return this.deliveryAttemptsField;
            }
            set {
                this.deliveryAttemptsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string DeliverySignatureName {
            get {
                return this.deliverySignatureNameField;
            }
            set {
                this.deliverySignatureNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PieceCountVerificationDetails", Order=67)]
        public PieceCountVerificationDetail[] PieceCountVerificationDetails {
            get {
                return this.pieceCountVerificationDetailsField;
            }
            set {
                this.pieceCountVerificationDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=68)]
        public string TotalUniqueAddressCountInConsolidation {
            get {
                return this.totalUniqueAddressCountInConsolidationField;
            }
            set {
                this.totalUniqueAddressCountInConsolidationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AvailableImages", Order=69)]
        public AvailableImageType[] AvailableImages {
            get {
                return this.availableImagesField;
            }
            set {
                this.availableImagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public SignatureImageDetail Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NotificationEventsAvailable", Order=71)]
        public EMailNotificationEventType[] NotificationEventsAvailable {
            get {
                return this.notificationEventsAvailableField;
            }
            set {
                this.notificationEventsAvailableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SplitShipmentParts", Order=72)]
        public TrackSplitShipmentPart[] SplitShipmentParts {
            get {
                return this.splitShipmentPartsField;
            }
            set {
                this.splitShipmentPartsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DeliveryOptionEligibilityDetails", Order=73)]
        public DeliveryOptionEligibilityDetail[] DeliveryOptionEligibilityDetails {
            get {
                return this.deliveryOptionEligibilityDetailsField;
            }
            set {
                this.deliveryOptionEligibilityDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Events", Order=74)]
        public TrackEvent[] Events {
            get {
                return this.eventsField;
            }
            set {
                this.eventsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class CompletedTrackDetail {
        
        private NotificationSeverityType highestSeverityField;
        
        private bool highestSeverityFieldSpecified;
        
        private Notification[] notificationsField;
        
        private bool duplicateWaybillField;
        
        private bool duplicateWaybillFieldSpecified;
        
        private bool moreDataField;
        
        private bool moreDataFieldSpecified;
        
        private string pagingTokenField;
        
        private string trackDetailsCountField;
        
        private TrackDetail[] trackDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NotificationSeverityType HighestSeverity {
            get {
                return this.highestSeverityField;
            }
            set {
                this.highestSeverityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HighestSeveritySpecified {
            get {
                return this.highestSeverityFieldSpecified;
            }
            set {
                this.highestSeverityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Notifications", Order=1)]
        public Notification[] Notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool DuplicateWaybill {
            get {
                return this.duplicateWaybillField;
            }
            set {
                this.duplicateWaybillField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateWaybillSpecified {
            get {
                return this.duplicateWaybillFieldSpecified;
            }
            set {
                this.duplicateWaybillFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool MoreData {
            get {
                return this.moreDataField;
            }
            set {
                this.moreDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MoreDataSpecified {
            get {
                return this.moreDataFieldSpecified;
            }
            set {
                this.moreDataFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string PagingToken {
            get {
                return this.pagingTokenField;
            }
            set {
                this.pagingTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=5)]
        public string TrackDetailsCount {
            get {
                return this.trackDetailsCountField;
            }
            set {
                this.trackDetailsCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TrackDetails", Order=6)]
        public TrackDetail[] TrackDetails {
            get {
                return this.trackDetailsField;
            }
            set {
                this.trackDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class TrackReply {
        
        private NotificationSeverityType highestSeverityField;
        
        private Notification[] notificationsField;
        
        private TransactionDetail transactionDetailField;
        
        private VersionId versionField;
        
        private CompletedTrackDetail[] completedTrackDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NotificationSeverityType HighestSeverity {
            get {
                return this.highestSeverityField;
            }
            set {
                this.highestSeverityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Notifications", Order=1)]
        public Notification[] Notifications {
            get {
                return this.notificationsField;
            }
            set {
                this.notificationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TransactionDetail TransactionDetail {
            get {
                return this.transactionDetailField;
            }
            set {
                this.transactionDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionId Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CompletedTrackDetails", Order=4)]
        public CompletedTrackDetail[] CompletedTrackDetails {
            get {
                return this.completedTrackDetailsField;
            }
            set {
                this.completedTrackDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class PagingDetail {
        
        private string pagingTokenField;
        
        private string numberOfResultsPerPageField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PagingToken {
            get {
                return this.pagingTokenField;
            }
            set {
                this.pagingTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string NumberOfResultsPerPage {
            get {
                return this.numberOfResultsPerPageField;
            }
            set {
                this.numberOfResultsPerPageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class TrackSelectionDetail {
        
        private CarrierCodeType carrierCodeField;
        
        private bool carrierCodeFieldSpecified;
        
        private OperatingCompanyType operatingCompanyField;
        
        private bool operatingCompanyFieldSpecified;
        
        private TrackPackageIdentifier packageIdentifierField;
        
        private string trackingNumberUniqueIdentifierField;
        
        private System.DateTime shipDateRangeBeginField;
        
        private bool shipDateRangeBeginFieldSpecified;
        
        private System.DateTime shipDateRangeEndField;
        
        private bool shipDateRangeEndFieldSpecified;
        
        private string shipmentAccountNumberField;
        
        private string secureSpodAccountField;
        
        private Address destinationField;
        
        private PagingDetail pagingDetailField;
        
        private string customerSpecifiedTimeOutValueInMillisecondsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CarrierCodeType CarrierCode {
            get {
                return this.carrierCodeField;
            }
            set {
                this.carrierCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CarrierCodeSpecified {
            get {
                return this.carrierCodeFieldSpecified;
            }
            set {
                this.carrierCodeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OperatingCompanyType OperatingCompany {
            get {
                return this.operatingCompanyField;
            }
            set {
                this.operatingCompanyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OperatingCompanySpecified {
            get {
                return this.operatingCompanyFieldSpecified;
            }
            set {
                this.operatingCompanyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrackPackageIdentifier PackageIdentifier {
            get {
                return this.packageIdentifierField;
            }
            set {
                this.packageIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TrackingNumberUniqueIdentifier {
            get {
                return this.trackingNumberUniqueIdentifierField;
            }
            set {
                this.trackingNumberUniqueIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=4)]
        public System.DateTime ShipDateRangeBegin {
            get {
                return this.shipDateRangeBeginField;
            }
            set {
                this.shipDateRangeBeginField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipDateRangeBeginSpecified {
            get {
                return this.shipDateRangeBeginFieldSpecified;
            }
            set {
                this.shipDateRangeBeginFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=5)]
        public System.DateTime ShipDateRangeEnd {
            get {
                return this.shipDateRangeEndField;
            }
            set {
                this.shipDateRangeEndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShipDateRangeEndSpecified {
            get {
                return this.shipDateRangeEndFieldSpecified;
            }
            set {
                this.shipDateRangeEndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ShipmentAccountNumber {
            get {
                return this.shipmentAccountNumberField;
            }
            set {
                this.shipmentAccountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string SecureSpodAccount {
            get {
                return this.secureSpodAccountField;
            }
            set {
                this.secureSpodAccountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public Address Destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PagingDetail PagingDetail {
            get {
                return this.pagingDetailField;
            }
            set {
                this.pagingDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
        public string CustomerSpecifiedTimeOutValueInMilliseconds {
            get {
                return this.customerSpecifiedTimeOutValueInMillisecondsField;
            }
            set {
                this.customerSpecifiedTimeOutValueInMillisecondsField = value;
            }
        }
    }

/// <summary>
    /// Used to query for tracking information by identifier (e.g., tracking number, reference number, purchase order number, etc.) in order to
    ///             track the physical location of a package. Also can be used to request reconciliation information for return shipments.
    ///         </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public class TrackRequest {
        
        private WebAuthenticationDetail webAuthenticationDetailField;
        
        private ClientDetail clientDetailField;
        
        private TransactionDetail transactionDetailField;
        
        private VersionId versionField;
        
        private TrackSelectionDetail[] selectionDetailsField;
        
        private string transactionTimeOutValueInMillisecondsField;
        
        private TrackRequestProcessingOptionType[] processingOptionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public WebAuthenticationDetail WebAuthenticationDetail {
            get {
                return this.webAuthenticationDetailField;
            }
            set {
                this.webAuthenticationDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ClientDetail ClientDetail {
            get {
                return this.clientDetailField;
            }
            set {
                this.clientDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TransactionDetail TransactionDetail {
            get {
                return this.transactionDetailField;
            }
            set {
                this.transactionDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionId Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SelectionDetails", Order=4)]
        public TrackSelectionDetail[] SelectionDetails {
            get {
                return this.selectionDetailsField;
            }
            set {
                this.selectionDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=5)]
        public string TransactionTimeOutValueInMilliseconds {
            get {
                return this.transactionTimeOutValueInMillisecondsField;
            }
            set {
                this.transactionTimeOutValueInMillisecondsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProcessingOptions", Order=6)]
        public TrackRequestProcessingOptionType[] ProcessingOptions {
            get {
                return this.processingOptionsField;
            }
            set {
                this.processingOptionsField = value;
            }
        }
    }
}

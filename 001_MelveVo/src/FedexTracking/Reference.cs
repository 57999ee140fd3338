namespace FedexTracking
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackDeliveryOptionType {
        
        /// <remarks/>
        APPOINTMENT,
        
        /// <remarks/>
        DATE_CERTAIN,
        
        /// <remarks/>
        ELECTRONIC_SIGNATURE_RELEASE,
        
        /// <remarks/>
        EVENING,
        
        /// <remarks/>
        REDIRECT_TO_HOLD_AT_LOCATION,
        
        /// <remarks/>
        REROUTE,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackDetailAttributeType {
        
        /// <remarks/>
        INCLUDED_IN_WATCHLIST,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackIdentifierType {
        
        /// <remarks/>
        BILL_OF_LADING,
        
        /// <remarks/>
        COD_RETURN_TRACKING_NUMBER,
        
        /// <remarks/>
        CUSTOMER_AUTHORIZATION_NUMBER,
        
        /// <remarks/>
        CUSTOMER_REFERENCE,
        
        /// <remarks/>
        DEPARTMENT,
        
        /// <remarks/>
        DOCUMENT_AIRWAY_BILL,
        
        /// <remarks/>
        FREE_FORM_REFERENCE,
        
        /// <remarks/>
        GROUND_INTERNATIONAL,
        
        /// <remarks/>
        GROUND_SHIPMENT_ID,
        
        /// <remarks/>
        GROUP_MPS,
        
        /// <remarks/>
        INVOICE,
        
        /// <remarks/>
        JOB_GLOBAL_TRACKING_NUMBER,
        
        /// <remarks/>
        ORDER_GLOBAL_TRACKING_NUMBER,
        
        /// <remarks/>
        ORDER_TO_PAY_NUMBER,
        
        /// <remarks/>
        OUTBOUND_LINK_TO_RETURN,
        
        /// <remarks/>
        PARTNER_CARRIER_NUMBER,
        
        /// <remarks/>
        PART_NUMBER,
        
        /// <remarks/>
        PURCHASE_ORDER,
        
        /// <remarks/>
        REROUTE_TRACKING_NUMBER,
        
        /// <remarks/>
        RETURNED_TO_SHIPPER_TRACKING_NUMBER,
        
        /// <remarks/>
        RETURN_MATERIALS_AUTHORIZATION,
        
        /// <remarks/>
        SHIPPER_REFERENCE,
        
        /// <remarks/>
        STANDARD_MPS,
        
        /// <remarks/>
        TRACKING_NUMBER_OR_DOORTAG,
        
        /// <remarks/>
        TRANSPORTATION_CONTROL_NUMBER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackPaymentType {
        
        /// <remarks/>
        CASH_OR_CHECK_AT_DESTINATION,
        
        /// <remarks/>
        CASH_OR_CHECK_AT_ORIGIN,
        
        /// <remarks/>
        CREDIT_CARD_AT_DESTINATION,
        
        /// <remarks/>
        CREDIT_CARD_AT_ORIGIN,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        RECIPIENT_ACCOUNT,
        
        /// <remarks/>
        SHIPPER_ACCOUNT,
        
        /// <remarks/>
        THIRD_PARTY_ACCOUNT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://fedex.com/ws/track/v10", ConfigurationName="FedexTracking.TrackPortType")]
    public interface TrackPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fedex.com/ws/track/v10/retrieveSignatureProofOfDeliveryLetter", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<retrieveSignatureProofOfDeliveryLetterResponse> retrieveSignatureProofOfDeliveryLetterAsync(retrieveSignatureProofOfDeliveryLetterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fedex.com/ws/track/v10/track", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<trackResponse> trackAsync(trackRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fedex.com/ws/track/v10/sendSignatureProofOfDeliveryFax", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<sendSignatureProofOfDeliveryFaxResponse> sendSignatureProofOfDeliveryFaxAsync(sendSignatureProofOfDeliveryFaxRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://fedex.com/ws/track/v10/sendNotifications", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<sendNotificationsResponse> sendNotificationsAsync(sendNotificationsRequest1 request);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackPossessionStatusType {
        
        /// <remarks/>
        BROKER,
        
        /// <remarks/>
        CARRIER,
        
        /// <remarks/>
        CUSTOMS,
        
        /// <remarks/>
        RECIPIENT,
        
        /// <remarks/>
        SHIPPER,
        
        /// <remarks/>
        SPLIT_STATUS,
        
        /// <remarks/>
        TRANSFER_PARTNER,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackRequestProcessingOptionType {
        
        /// <remarks/>
        INCLUDE_DETAILED_SCANS,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackReturnLabelType {
        
        /// <remarks/>
        EMAIL,
        
        /// <remarks/>
        PRINT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackReturnMovementStatusType {
        
        /// <remarks/>
        MOVEMENT_OCCURRED,
        
        /// <remarks/>
        NO_MOVEMENT,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum TrackSpecialHandlingType {
        
        /// <remarks/>
        ACCESSIBLE_DANGEROUS_GOODS,
        
        /// <remarks/>
        ADULT_SIGNATURE_OPTION,
        
        /// <remarks/>
        AIRBILL_AUTOMATION,
        
        /// <remarks/>
        AIRBILL_DELIVERY,
        
        /// <remarks/>
        ALCOHOL,
        
        /// <remarks/>
        AM_DELIVERY_GUARANTEE,
        
        /// <remarks/>
        APPOINTMENT_DELIVERY,
        
        /// <remarks/>
        BILL_RECIPIENT,
        
        /// <remarks/>
        BROKER_SELECT_OPTION,
        
        /// <remarks/>
        CALL_BEFORE_DELIVERY,
        
        /// <remarks/>
        CALL_TAG,
        
        /// <remarks/>
        CALL_TAG_DAMAGE,
        
        /// <remarks/>
        CHARGEABLE_CODE,
        
        /// <remarks/>
        COD,
        
        /// <remarks/>
        COLLECT,
        
        /// <remarks/>
        CONSOLIDATION,
        
        /// <remarks/>
        CONSOLIDATION_SMALLS_BAG,
        
        /// <remarks/>
        CURRENCY,
        
        /// <remarks/>
        CUT_FLOWERS,
        
        /// <remarks/>
        DATE_CERTAIN_DELIVERY,
        
        /// <remarks/>
        DELIVERY_ON_INVOICE_ACCEPTANCE,
        
        /// <remarks/>
        DELIVERY_REATTEMPT,
        
        /// <remarks/>
        DELIVERY_RECEIPT,
        
        /// <remarks/>
        DELIVER_WEEKDAY,
        
        /// <remarks/>
        DIRECT_SIGNATURE_OPTION,
        
        /// <remarks/>
        DOMESTIC,
        
        /// <remarks/>
        DO_NOT_BREAK_DOWN_PALLETS,
        
        /// <remarks/>
        DO_NOT_STACK_PALLETS,
        
        /// <remarks/>
        DRY_ICE,
        
        /// <remarks/>
        DRY_ICE_ADDED,
        
        /// <remarks/>
        EAST_COAST_SPECIAL,
        
        /// <remarks/>
        ELECTRONIC_COD,
        
        /// <remarks/>
        ELECTRONIC_SIGNATURE_SERVICE,
        
        /// <remarks/>
        EVENING_DELIVERY,
        
        /// <remarks/>
        EXCLUSIVE_USE,
        
        /// <remarks/>
        EXTENDED_DELIVERY,
        
        /// <remarks/>
        EXTENDED_PICKUP,
        
        /// <remarks/>
        EXTRA_LABOR,
        
        /// <remarks/>
        EXTREME_LENGTH,
        
        /// <remarks/>
        FOOD,
        
        /// <remarks/>
        FREIGHT_ON_VALUE_CARRIER_RISK,
        
        /// <remarks/>
        FREIGHT_ON_VALUE_OWN_RISK,
        
        /// <remarks/>
        FREIGHT_TO_COLLECT,
        
        /// <remarks/>
        FULLY_REGULATED_DANGEROUS_GOODS,
        
        /// <remarks/>
        GEL_PACKS_ADDED_OR_REPLACED,
        
        /// <remarks/>
        GROUND_SUPPORT_FOR_SMARTPOST,
        
        /// <remarks/>
        GUARANTEED_FUNDS,
        
        /// <remarks/>
        HAZMAT,
        
        /// <remarks/>
        HIGH_FLOOR,
        
        /// <remarks/>
        HOLD_AT_LOCATION,
        
        /// <remarks/>
        HOLIDAY_DELIVERY,
        
        /// <remarks/>
        INACCESSIBLE_DANGEROUS_GOODS,
        
        /// <remarks/>
        INDIRECT_SIGNATURE_OPTION,
        
        /// <remarks/>
        INSIDE_DELIVERY,
        
        /// <remarks/>
        INSIDE_PICKUP,
        
        /// <remarks/>
        INTERNATIONAL,
        
        /// <remarks/>
        INTERNATIONAL_CONTROLLED_EXPORT,
        
        /// <remarks/>
        INTERNATIONAL_MAIL_SERVICE,
        
        /// <remarks/>
        INTERNATIONAL_TRAFFIC_IN_ARMS_REGULATIONS,
        
        /// <remarks/>
        LIFTGATE,
        
        /// <remarks/>
        LIFTGATE_DELIVERY,
        
        /// <remarks/>
        LIFTGATE_PICKUP,
        
        /// <remarks/>
        LIMITED_ACCESS_DELIVERY,
        
        /// <remarks/>
        LIMITED_ACCESS_PICKUP,
        
        /// <remarks/>
        LIMITED_QUANTITIES_DANGEROUS_GOODS,
        
        /// <remarks/>
        MARKING_OR_TAGGING,
        
        /// <remarks/>
        NET_RETURN,
        
        /// <remarks/>
        NON_BUSINESS_TIME,
        
        /// <remarks/>
        NON_STANDARD_CONTAINER,
        
        /// <remarks/>
        NO_SIGNATURE_REQUIRED_SIGNATURE_OPTION,
        
        /// <remarks/>
        ORDER_NOTIFY,
        
        /// <remarks/>
        OTHER,
        
        /// <remarks/>
        OTHER_REGULATED_MATERIAL_DOMESTIC,
        
        /// <remarks/>
        PACKAGE_RETURN_PROGRAM,
        
        /// <remarks/>
        PIECE_COUNT_VERIFICATION,
        
        /// <remarks/>
        POISON,
        
        /// <remarks/>
        PREPAID,
        
        /// <remarks/>
        PRIORITY_ALERT,
        
        /// <remarks/>
        PRIORITY_ALERT_PLUS,
        
        /// <remarks/>
        PROTECTION_FROM_FREEZING,
        
        /// <remarks/>
        RAIL_MODE,
        
        /// <remarks/>
        RECONSIGNMENT_CHARGES,
        
        /// <remarks/>
        REROUTE_CROSS_COUNTRY_DEFERRED,
        
        /// <remarks/>
        REROUTE_CROSS_COUNTRY_EXPEDITED,
        
        /// <remarks/>
        REROUTE_LOCAL,
        
        /// <remarks/>
        RESIDENTIAL_DELIVERY,
        
        /// <remarks/>
        RESIDENTIAL_PICKUP,
        
        /// <remarks/>
        RETURNS_CLEARANCE,
        
        /// <remarks/>
        RETURNS_CLEARANCE_SPECIAL_ROUTING_REQUIRED,
        
        /// <remarks/>
        RETURN_MANAGER,
        
        /// <remarks/>
        SATURDAY_DELIVERY,
        
        /// <remarks/>
        SHIPMENT_PLACED_IN_COLD_STORAGE,
        
        /// <remarks/>
        SINGLE_SHIPMENT,
        
        /// <remarks/>
        SMALL_QUANTITY_EXCEPTION,
        
        /// <remarks/>
        SORT_AND_SEGREGATE,
        
        /// <remarks/>
        SPECIAL_DELIVERY,
        
        /// <remarks/>
        SPECIAL_EQUIPMENT,
        
        /// <remarks/>
        STANDARD_GROUND_SERVICE,
        
        /// <remarks/>
        STORAGE,
        
        /// <remarks/>
        SUNDAY_DELIVERY,
        
        /// <remarks/>
        THIRD_PARTY_BILLING,
        
        /// <remarks/>
        THIRD_PARTY_CONSIGNEE,
        
        /// <remarks/>
        TOP_LOAD,
        
        /// <remarks/>
        WEEKEND_DELIVERY,
        
        /// <remarks/>
        WEEKEND_PICKUP,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://fedex.com/ws/track/v10")]
    public enum WeightUnits {
        
        /// <remarks/>
        KG,
        
        /// <remarks/>
        LB,
    }
}

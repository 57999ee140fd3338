namespace FedexTracking
{
    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum AppointmentWindowType
    {
        AFTERNOON,
        LATE_AFTERNOON,
        MID_DAY,
        MORNING,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum ArrivalLocationType
    {
        AIRPORT,
        CUSTOMER,
        CUSTOMS_BROKER,
        DELIVERY_LOCATION,
        DESTINATION_AIRPORT,
        DESTINATION_FEDEX_FACILITY,
        DROP_BOX,
        ENROUTE,
        FEDEX_FACILITY,
        FEDEX_OFFICE_LOCATION,
        INTERLINE_CARRIER,
        NON_FEDEX_FACILITY,
        ORIGIN_AIRPORT,
        ORIGIN_FEDEX_FACILITY,
        PICKUP_LOCATION,
        PLANE,
        PORT_OF_ENTRY,
        SHIP_AND_GET_LOCATION,
        SORT_FACILITY,
        TURNPOINT,
        VEHICLE,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum AvailableImageType
    {
        BILL_OF_LADING,
        SIGNATURE_PROOF_OF_DELIVERY,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum CarrierCodeType
    {
        FDXC,
        FDXE,
        FDXG,
        FXCC,
        FXFR,
        FXSP,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum CustomsOptionType
    {
        COURTESY_RETURN_LABEL,
        EXHIBITION_TRADE_SHOW,
        FAULTY_ITEM,
        FOLLOWING_REPAIR,
        FOR_REPAIR,
        ITEM_FOR_LOAN,
        OTHER,
        REJECTED,
        REPLACEMENT,
        TRIAL,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum DeliveryOptionType
    {
        INDIRECT_SIGNATURE_RELEASE,
        REDIRECT_TO_HOLD_AT_LOCATION,
        REROUTE,
        RESCHEDULE,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum DistanceUnits
    {
        KM,
        MI,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum EMailNotificationEventType
    {
        ON_DELIVERY,
        ON_EXCEPTION,
        ON_SHIPMENT,
        ON_TENDER,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum EMailNotificationFormatType
    {
        HTML,
        TEXT,
        WIRELESS,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum EMailNotificationRecipientType
    {
        BROKER,
        OTHER,
        RECIPIENT,
        SHIPPER,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum EligibilityType
    {
        ELIGIBLE,
        INELIGIBLE,
        POSSIBLY_ELIGIBLE,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum FedExLocationType
    {
        FEDEX_AUTHORIZED_SHIP_CENTER,
        FEDEX_EXPRESS_STATION,
        FEDEX_FACILITY,
        FEDEX_FREIGHT_SERVICE_CENTER,
        FEDEX_GROUND_TERMINAL,
        FEDEX_HOME_DELIVERY_STATION,
        FEDEX_OFFICE,
        FEDEX_SELF_SERVICE_LOCATION,
        FEDEX_SHIPSITE,
        FEDEX_SMART_POST_HUB,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum LinearUnits
    {
        CM,
        IN,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum NaftaNetCostMethodCode
    {
        NC,
        NO,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum NaftaPreferenceCriterionCode
    {
        A,
        B,
        C,
        D,
        E,
        F,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum NaftaProducerDeterminationCode
    {
        NO_1,
        NO_2,
        NO_3,
        YES,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum NotificationSeverityType
    {
        ERROR,
        FAILURE,
        NOTE,
        SUCCESS,
        WARNING,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum OfficeOrderDeliveryMethodType
    {
        COURIER,
        OTHER,
        PICKUP,
        SHIPMENT,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum OperatingCompanyType
    {
        FEDEX_CARGO,
        FEDEX_CORPORATE_SERVICES,
        FEDEX_CORPORATION,
        FEDEX_CUSTOMER_INFORMATION_SYSTEMS,
        FEDEX_CUSTOM_CRITICAL,
        FEDEX_EXPRESS,
        FEDEX_FREIGHT,
        FEDEX_GROUND,
        FEDEX_KINKOS,
        FEDEX_OFFICE,
        FEDEX_SERVICES,
        FEDEX_TRADE_NETWORKS,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum PackagingType
    {
        FEDEX_10KG_BOX,
        FEDEX_25KG_BOX,
        FEDEX_BOX,
        FEDEX_ENVELOPE,
        FEDEX_EXTRA_LARGE_BOX,
        FEDEX_LARGE_BOX,
        FEDEX_MEDIUM_BOX,
        FEDEX_PAK,
        FEDEX_SMALL_BOX,
        FEDEX_TUBE,
        YOUR_PACKAGING,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum PieceCountLocationType
    {
        DESTINATION,
        ORIGIN,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum ServiceType
    {
        EUROPE_FIRST_INTERNATIONAL_PRIORITY,
        FEDEX_1_DAY_FREIGHT,
        FEDEX_2_DAY,
        FEDEX_2_DAY_AM,
        FEDEX_2_DAY_FREIGHT,
        FEDEX_3_DAY_FREIGHT,
        FEDEX_CARGO_AIRPORT_TO_AIRPORT,
        FEDEX_CARGO_FREIGHT_FORWARDING,
        FEDEX_CARGO_INTERNATIONAL_EXPRESS_FREIGHT,
        FEDEX_CARGO_INTERNATIONAL_PREMIUM,
        FEDEX_CARGO_MAIL,
        FEDEX_CARGO_REGISTERED_MAIL,
        FEDEX_CARGO_SURFACE_MAIL,
        FEDEX_CUSTOM_CRITICAL_AIR_EXPEDITE,
        FEDEX_CUSTOM_CRITICAL_AIR_EXPEDITE_EXCLUSIVE_USE,
        FEDEX_CUSTOM_CRITICAL_AIR_EXPEDITE_NETWORK,
        FEDEX_CUSTOM_CRITICAL_CHARTER_AIR,
        FEDEX_CUSTOM_CRITICAL_POINT_TO_POINT,
        FEDEX_CUSTOM_CRITICAL_SURFACE_EXPEDITE,
        FEDEX_CUSTOM_CRITICAL_SURFACE_EXPEDITE_EXCLUSIVE_USE,
        FEDEX_CUSTOM_CRITICAL_TEMP_ASSURE_AIR,
        FEDEX_CUSTOM_CRITICAL_TEMP_ASSURE_VALIDATED_AIR,
        FEDEX_CUSTOM_CRITICAL_WHITE_GLOVE_SERVICES,
        FEDEX_DISTANCE_DEFERRED,
        FEDEX_EXPRESS_SAVER,
        FEDEX_FIRST_FREIGHT,
        FEDEX_FREIGHT_ECONOMY,
        FEDEX_FREIGHT_PRIORITY,
        FEDEX_GROUND,
        FEDEX_NEXT_DAY_AFTERNOON,
        FEDEX_NEXT_DAY_EARLY_MORNING,
        FEDEX_NEXT_DAY_END_OF_DAY,
        FEDEX_NEXT_DAY_FREIGHT,
        FEDEX_NEXT_DAY_MID_MORNING,
        FIRST_OVERNIGHT,
        GROUND_HOME_DELIVERY,
        INTERNATIONAL_DISTRIBUTION_FREIGHT,
        INTERNATIONAL_ECONOMY,
        INTERNATIONAL_ECONOMY_DISTRIBUTION,
        INTERNATIONAL_ECONOMY_FREIGHT,
        INTERNATIONAL_FIRST,
        INTERNATIONAL_PRIORITY,
        INTERNATIONAL_PRIORITY_DISTRIBUTION,
        INTERNATIONAL_PRIORITY_FREIGHT,
        PRIORITY_OVERNIGHT,
        SAME_DAY,
        SAME_DAY_CITY,
        SMART_POST,
        STANDARD_OVERNIGHT,
        TRANSBORDER_DISTRIBUTION_CONSOLIDATION,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum SignatureProofOfDeliveryImageType
    {
        PDF,
        PNG,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum SpecialInstructionsStatusCode
    {
        ACCEPTED,
        CANCELLED,
        DENIED,
        HELD,
        MODIFIED,
        RELINQUISHED,
        REQUESTED,
        SET,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum StringBarcodeType
    {
        ADDRESS,
        ASTRA,
        FEDEX_1D,
        GROUND,
        POSTAL,
        USPS,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum TrackAdvanceNotificationStatusType
    {
        BACK_ON_TRACK,
        FAIL,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum TrackChargeDetailType
    {
        ORIGINAL_CHARGES,
    }

    [System.CodeDom.Compiler.GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlType(Namespace = "http://fedex.com/ws/track/v10")]
    public enum TrackDeliveryLocationType
    {
        APARTMENT_OFFICE,
        FEDEX_LOCATION,
        GATE_HOUSE,
        GUARD_OR_SECURITY_STATION,
        IN_BOND_OR_CAGE,
        LEASING_OFFICE,
        MAILROOM,
        MAIN_OFFICE,
        MANAGER_OFFICE,
        OTHER,
        PHARMACY,
        RECEPTIONIST_OR_FRONT_DESK,
        RENTAL_OFFICE,
        RESIDENCE,
        SHIPPING_RECEIVING,
    }
}

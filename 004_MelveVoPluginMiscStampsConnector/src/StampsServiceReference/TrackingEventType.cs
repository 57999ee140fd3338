namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum TrackingEventType {
        
        ManifestAcknowledgement,
        
        ElectronicNotification,
        
        Delivered,
        
        AttemptedNoticeLeft,
        
        AcceptOrPickup,
        
        Refused,
        
        Undeliverable,
        
        Forwarded,
        
        ArrivalAtUnit,
        
        Missent,
        
        ReturnToSender,
        
        Enroute,
        
        DeadLetter,
        
        ArrivalAtPickupPoint,
        
        NoSuchNumber,
        
        InsufficientAddress,
        
        MovedNoForwarding,
        
        ForwardingExpired,
        
        AddresseeUnknown,
        
        Vacant,
        
        Unclaimed,
        
        Deceased,
        
        ReturnedOtherReason,
        
        PickedUpByShippingPartner,
        
        ArrivedAtShippingPartner,
        
        DepartedFromShippingPartner,
        
        [System.Xml.Serialization.XmlEnumAttribute("USPS Event")]
        USPSEvent,
        
        ArriveSortFacility_A1,
        
        AcceptedAtDestination,
        
        ArrivedUSPSSortFacility,
        
        Processed_BE,
        
        DepartUSPSSortFacility,
        
        DeliveryStatusNotUpdated,
        
        DispatchedFromSortFacility,
        
        ShippingLabelCreated,
        
        DepartSortFacility_L1,
        
        PickedUpAndProcessedByAgent,
        
        OriginAcceptance,
        
        ProcessedAtDestinationFacility,
        
        OutForDelivery,
        
        Sorting_ProcessingComplete,
        
        DispatchedToSortFacility,
        
        ArriveSortFacility_R1,
        
        Processed_RB,
        
        DepartSortFacility_T1,
        
        ShipmentAcceptance,
        
        In_processAcceptance,
        
        ArriveSortFacility_U1,
        
        Mis_shipped,
        
        AvailableForPickup,
        
        PickedUpByAgent,
        
        ReturnToSender_NotPickedUp,
        
        DeadMail_DisposedByPostOffice,
        
        DeadMail_SentToRecoveryCenter,
        
        Processed_RegisteredMailOnly_35,
        
        Processed_RegisteredMailOnly_36,
        
        Processed_RegisteredMailOnly_38,
        
        Processed_RegisteredMailOnly_39,
        
        Processed_RegisteredMailOnly_40,
        
        ReceivedAtOpeningUnit,
        
        USPSHandoffToShippingPartner,
        
        PickedUp,
        
        CustomerRecall,
        
        DispatchedToMilitary,
        
        DuplicateLabelID,
        
        BusinessClosed,
        
        NoticeLeft,
        
        ReceptacleBlocked,
        
        ReceptacleFull,
        
        NoSecureLocationAvailable,
        
        NoAuthorizedRecipientAvailable,
        
        TenderedToAgentForFinalDelivery,
        
        TenderedToPostalService,
        
        ArrivedAgentFacility,
        
        DepartedAgentFacility,
        
        DeliveredByAgentToMerchant,
        
        FinalDispositionByMerchant,
        
        MailConsigned,
        
        ForeginReceipt,
        
        CustomsClearance,
        
        RecipientActionRequired,
        
        Delay,
        
        ReturnToSender_CO,
        
        AttemptedNoticeLeft_H0,
        
        ErrorDataNotAvailable,
        
        None,
    }
}

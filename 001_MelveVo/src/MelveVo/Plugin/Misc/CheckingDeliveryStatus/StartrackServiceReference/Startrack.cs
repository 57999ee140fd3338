namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://startrack.com.au/ESB/Services/Concrete/External/Services/v1", ConfigurationName="StartrackServiceReference.Operations")]
    public interface Operations
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getDepots", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getDepots", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        getDepotsResponse getDepots(getDepotsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getDepots", ReplyAction="*")]
        System.Threading.Tasks.Task<getDepotsResponse> getDepotsAsync(getDepotsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getPickupCutoffTimes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getPickupCutoffTimes", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        getPickupCutoffTimesResponse getPickupCutoffTimes(getPickupCutoffTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getPickupCutoffTimes", ReplyAction="*")]
        System.Threading.Tasks.Task<getPickupCutoffTimesResponse> getPickupCutoffTimesAsync(getPickupCutoffTimesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//validateAddress", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//validateAddress", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        validateAddressResponse validateAddress(validateAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//validateAddress", ReplyAction="*")]
        System.Threading.Tasks.Task<validateAddressResponse> validateAddressAsync(validateAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/calcu" +
            "lateEstimatedTime", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint" +
            "1/calculateEstimatedTime", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        calculateEstimatedTimeResponse calculateEstimatedTime(calculateEstimatedTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/calcu" +
            "lateEstimatedTime", ReplyAction="*")]
        System.Threading.Tasks.Task<calculateEstimatedTimeResponse> calculateEstimatedTimeAsync(calculateEstimatedTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getLocations", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getLocations", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        getLocationsResponse getLocations(getLocationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getLocations", ReplyAction="*")]
        System.Threading.Tasks.Task<getLocationsResponse> getLocationsAsync(getLocationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getNearestDepot", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getNearestDepot", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        getNearestDepotResponse getNearestDepot(getNearestDepotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getNearestDepot", ReplyAction="*")]
        System.Threading.Tasks.Task<getNearestDepotResponse> getNearestDepotAsync(getNearestDepotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/se" +
            "archConsignments", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint" +
            "1/searchConsignments", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        searchConsignmentsResponse searchConsignments(searchConsignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/se" +
            "archConsignments", ReplyAction="*")]
        System.Threading.Tasks.Task<searchConsignmentsResponse> searchConsignmentsAsync(searchConsignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/ge" +
            "tConsignmentDetails", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint" +
            "1/getConsignmentDetails", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        getConsignmentDetailsResponse getConsignmentDetails(getConsignmentDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/ge" +
            "tConsignmentDetails", ReplyAction="*")]
        System.Threading.Tasks.Task<getConsignmentDetailsResponse> getConsignmentDetailsAsync(getConsignmentDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getServiceCodes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getServiceCodes", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        getServiceCodesResponse getServiceCodes(getServiceCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getServiceCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<getServiceCodesResponse> getServiceCodesAsync(getServiceCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//createPickupBooking", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//createPickupBooking", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        createPickupBookingResponse createPickupBooking(createPickupBookingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//createPickupBooking", ReplyAction="*")]
        System.Threading.Tasks.Task<createPickupBookingResponse> createPickupBookingAsync(createPickupBookingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/ca" +
            "lculateCost", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint" +
            "1/calculateCost", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        calculateCostResponse calculateCost(calculateCostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/ca" +
            "lculateCost", ReplyAction="*")]
        System.Threading.Tasks.Task<calculateCostResponse> calculateCostAsync(calculateCostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getQCCodes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getQCCodes", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        getQCCodesResponse getQCCodes(getQCCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getQCCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<getQCCodesResponse> getQCCodesAsync(getQCCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/ca" +
            "lculateCostAndEstimatedTime", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint" +
            "1/calculateCostAndEstimatedTime", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        calculateCostAndEstimatedTimeResponse calculateCostAndEstimatedTime(calculateCostAndEstimatedTimeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/ca" +
            "lculateCostAndEstimatedTime", ReplyAction="*")]
        System.Threading.Tasks.Task<calculateCostAndEstimatedTimeResponse> calculateCostAndEstimatedTimeAsync(calculateCostAndEstimatedTimeRequest request);
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Primitives/v1")]
    public enum faultCategoryType {
        
        LOGICAL,
        
        TECHNICAL,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Primitives/v1")]
    public enum faultSeverityType {
        
        ERROR,
        
        WARN,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Primitives/v1")]
    public enum locationStandardEnum {
        
        TEAM,
        
        [System.Xml.Serialization.XmlEnumAttribute("AUS-POST")]
        AUSPOST,
    }
}

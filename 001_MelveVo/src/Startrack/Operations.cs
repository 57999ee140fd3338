namespace Startrack
{
    using System.Runtime.CompilerServices;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    [GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Primitives/v1")]
    public enum faultSeverityType
    {
        
        /// <remarks/>
        ERROR,
        
        /// <remarks/>
        WARN,
    }
    
    [GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Primitives/v1")]
    public enum faultCategoryType
    {
        
        /// <remarks/>
        LOGICAL,
        
        /// <remarks/>
        TECHNICAL,
    }
    
    [GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [XmlTypeAttribute(Namespace = "http://startrackexpress/Common/Primitives/v1")]
    public enum locationStandardEnum
    {
        
        /// <remarks/>
        TEAM,
        
        /// <remarks/>
        [XmlEnumAttribute("AUS-POST")]
        AUSPOST,
    }

    [GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [ServiceContractAttribute(Namespace="http://startrack.com.au/ESB/Services/Concrete/External/Services/v1",
                              ConfigurationName="Startrack.Operations")]
    public interface Operations
    {
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getDepots", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getDepots", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getDepotsResponse> getDepotsAsync(getDepotsRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getPickupCutoffTimes", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getPickupCutoffTimes", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getPickupCutoffTimesResponse> getPickupCutoffTimesAsync(getPickupCutoffTimesRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//validateAddress", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//validateAddress", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<validateAddressResponse> validateAddressAsync(validateAddressRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/calculateEstimatedTime", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/calculateEstimatedTime", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<calculateEstimatedTimeResponse> calculateEstimatedTimeAsync(calculateEstimatedTimeRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getLocations", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getLocations", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getLocationsResponse> getLocationsAsync(getLocationsRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getNearestDepot", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getNearestDepot", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getNearestDepotResponse> getNearestDepotAsync(getNearestDepotRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/searchConsignments", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/searchConsignments", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<searchConsignmentsResponse> searchConsignmentsAsync(searchConsignmentsRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/getConsignmentDetails", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/getConsignmentDetails", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getConsignmentDetailsResponse> getConsignmentDetailsAsync(getConsignmentDetailsRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getServiceCodes", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getServiceCodes", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getServiceCodesResponse> getServiceCodesAsync(getServiceCodesRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//createPickupBooking", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//createPickupBooking", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<createPickupBookingResponse> createPickupBookingAsync(createPickupBookingRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/calculateCost", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/calculateCost", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<calculateCostResponse> calculateCostAsync(calculateCostRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getQCCodes", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent//getQCCodes", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<getQCCodesResponse> getQCCodesAsync(getQCCodesRequest request);
        
        [OperationContractAttribute(Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/calculateCostAndEstimatedTime", ReplyAction="*")]
        [FaultContractAttribute(typeof(fault), Action="/DMZExternalService/InterfaceServices/ExternalOps.serviceagent/OperationsEndpoint1/calculateCostAndEstimatedTime", Name="fault", Namespace="http://startrackexpress/Common/externals/Faultv1")]
        [ServiceKnownTypeAttribute(typeof(depotCutOffTimeComplex))]
        [XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<calculateCostAndEstimatedTimeResponse> calculateCostAndEstimatedTimeAsync(calculateCostAndEstimatedTimeRequest request);
    }
}

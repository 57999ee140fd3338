namespace Startrack {
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateCostResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public class calculateCostResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public decimal cost;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public decimal gstCharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=2)]
        public decimal fuelSurcharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=3)]
        public decimal securitySurcharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=4)]
        public decimal transitWarrantyCharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=5)]
        public decimal transitWarrantyValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=6)]
        public decimal riskWarrantyCharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=7)]
        public decimal riskWarrantyValue;
        
        public calculateCostResponse() {
        }
        
        public calculateCostResponse(decimal cost, decimal gstCharge, decimal fuelSurcharge, decimal securitySurcharge, decimal transitWarrantyCharge, decimal transitWarrantyValue, decimal riskWarrantyCharge, decimal riskWarrantyValue) {
            this.cost = cost;
            this.gstCharge = gstCharge;
            this.fuelSurcharge = fuelSurcharge;
            this.securitySurcharge = securitySurcharge;
            this.transitWarrantyCharge = transitWarrantyCharge;
            this.transitWarrantyValue = transitWarrantyValue;
            this.riskWarrantyCharge = riskWarrantyCharge;
            this.riskWarrantyValue = riskWarrantyValue;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1")]
    public class qCCodeType : QCCodeType {
        
        private System.DateTime lastUpdatedField;

        private bool lastUpdatedFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime lastUpdated {
            get {
                return this.lastUpdatedField;
            }
            set {
                this.lastUpdatedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdatedSpecified {
            get {
                return this.lastUpdatedFieldSpecified;
            }
            set {
                this.lastUpdatedFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(qCCodeType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/MasterData/v1")]
    public class QCCodeType {
        
        private string qcCodeField;
        
        private string qcDescriptionField;
        
        private bool isSelectableField;
        
        private bool isSelectableFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string qcCode {
            get {
                return this.qcCodeField;
            }
            set {
                this.qcCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string qcDescription {
            get {
                return this.qcDescriptionField;
            }
            set {
                this.qcDescriptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isSelectable {
            get {
                return this.isSelectableField;
            }
            set {
                this.isSelectableField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSelectableSpecified {
            get {
                return this.isSelectableFieldSpecified;
            }
            set {
                this.isSelectableFieldSpecified = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getQCCodesRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped=true)]
    public class getQCCodesRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=0)]
        public tp_TransactionHeaderType header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=1)]
        public string code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=2)]
        public System.DateTime lastUpdated;
        
        public getQCCodesRequest() {
        }
        
        public getQCCodesRequest(tp_TransactionHeaderType header, string code, System.DateTime lastUpdated) {
            this.header = header;
            this.code = code;
            this.lastUpdated = lastUpdated;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getQCCodesResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped=true)]
    public class getQCCodesResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("qcCodes")]
        public qCCodeType[] qcCodes;
        
        public getQCCodesResponse() {
        }
        
        public getQCCodesResponse(qCCodeType[] qcCodes) {
            this.qcCodes = qcCodes;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateCostAndEstimatedTimeRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public class calculateCostAndEstimatedTimeRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public TransactionHeaderType header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public ExtLocationDetailsType senderLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=2)]
        public ExtLocationDetailsType receiverLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=3)]
        public string serviceCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string noOfItems;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=5)]
        public decimal weight;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=6)]
        public decimal volume;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=7)]
        public bool includeTransitWarranty;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=8)]
        public decimal transitWarrantyValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=9)]
        public bool includeRiskWarranty;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=10)]
        public decimal riskWarrantyValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=11)]
        public bool includeFuelSurcharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=12)]
        public bool includeSecuritySurcharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=13)]
        public choiceType choice;
        
        public calculateCostAndEstimatedTimeRequest() {
        }
        
        public calculateCostAndEstimatedTimeRequest(
                    TransactionHeaderType header, 
                    ExtLocationDetailsType senderLocation, 
                    ExtLocationDetailsType receiverLocation, 
                    string serviceCode, 
                    string noOfItems, 
                    decimal weight, 
                    decimal volume, 
                    bool includeTransitWarranty, 
                    decimal transitWarrantyValue, 
                    bool includeRiskWarranty, 
                    decimal riskWarrantyValue, 
                    bool includeFuelSurcharge, 
                    bool includeSecuritySurcharge, 
                    choiceType choice) {
            this.header = header;
            this.senderLocation = senderLocation;
            this.receiverLocation = receiverLocation;
            this.serviceCode = serviceCode;
            this.noOfItems = noOfItems;
            this.weight = weight;
            this.volume = volume;
            this.includeTransitWarranty = includeTransitWarranty;
            this.transitWarrantyValue = transitWarrantyValue;
            this.includeRiskWarranty = includeRiskWarranty;
            this.riskWarrantyValue = riskWarrantyValue;
            this.includeFuelSurcharge = includeFuelSurcharge;
            this.includeSecuritySurcharge = includeSecuritySurcharge;
            this.choice = choice;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateCostAndEstimatedTimeResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public class calculateCostAndEstimatedTimeResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public decimal cost;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public decimal gstCharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=2)]
        public decimal fuelSurcharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=3)]
        public decimal securitySurcharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=4)]
        public decimal transitWarrantyCharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=5)]
        public decimal transitWarrantyValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=6)]
        public decimal riskWarrantyCharge;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=7)]
        public decimal riskWarrantyValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=8)]
        public System.DateTime eta;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=9)]
        public System.DateTime etd;
        
        public calculateCostAndEstimatedTimeResponse() {
        }
        
        public calculateCostAndEstimatedTimeResponse(
                    decimal cost, 
                    decimal gstCharge, 
                    decimal fuelSurcharge, 
                    decimal securitySurcharge, 
                    decimal transitWarrantyCharge, 
                    decimal transitWarrantyValue, 
                    decimal riskWarrantyCharge, 
                    decimal riskWarrantyValue, 
                    System.DateTime eta, 
                    System.DateTime etd) {
            this.cost = cost;
            this.gstCharge = gstCharge;
            this.fuelSurcharge = fuelSurcharge;
            this.securitySurcharge = securitySurcharge;
            this.transitWarrantyCharge = transitWarrantyCharge;
            this.transitWarrantyValue = transitWarrantyValue;
            this.riskWarrantyCharge = riskWarrantyCharge;
            this.riskWarrantyValue = riskWarrantyValue;
            this.eta = eta;
            this.etd = etd;
        }
    }

    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    public class OperationsClient : System.ServiceModel.ClientBase<Operations>, Operations {
        
        public OperationsClient() : 
                base(OperationsClient.GetDefaultBindingForEndpoint(), OperationsClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.OperationsEndpoint1.ToString();
        }
        
        public OperationsClient(EndpointConfiguration endpointConfiguration) : 
                base(OperationsClient.GetBindingForEndpoint(endpointConfiguration), OperationsClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public OperationsClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(OperationsClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public OperationsClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(OperationsClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public OperationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDepotsResponse> Operations.getDepotsAsync(getDepotsRequest request) {
            return base.Channel.getDepotsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDepotsResponse> getDepotsAsync(tp_TransactionHeaderType header, string depotCode, System.DateTime lastUpdated) {
            getDepotsRequest inValue = new getDepotsRequest();
            inValue.header = header;
            inValue.depotCode = depotCode;
            inValue.lastUpdated = lastUpdated;
            return ((Operations)(this)).getDepotsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPickupCutoffTimesResponse> Operations.getPickupCutoffTimesAsync(getPickupCutoffTimesRequest request) {
            return base.Channel.getPickupCutoffTimesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPickupCutoffTimesResponse> getPickupCutoffTimesAsync(TransactionHeaderType header, pickupCutoffTime pickupCutoffParameters) {
            getPickupCutoffTimesRequest inValue = new getPickupCutoffTimesRequest();
            inValue.header = header;
            inValue.pickupCutoffParameters = pickupCutoffParameters;
            return ((Operations)(this)).getPickupCutoffTimesAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<validateAddressResponse> validateAddressAsync(validateAddressRequest request) {
            return base.Channel.validateAddressAsync(request);
        }
        
        public System.Threading.Tasks.Task<calculateEstimatedTimeResponse> calculateEstimatedTimeAsync(calculateEstimatedTimeRequest request) {
            return base.Channel.calculateEstimatedTimeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLocationsResponse> Operations.getLocationsAsync(getLocationsRequest request) {
            return base.Channel.getLocationsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLocationsResponse> getLocationsAsync(tp_TransactionHeaderType header, LocationDetailsType locationDetails, System.DateTime lastUpdated) {
            getLocationsRequest inValue = new getLocationsRequest();
            inValue.header = header;
            inValue.locationDetails = locationDetails;
            inValue.lastUpdated = lastUpdated;
            return ((Operations)(this)).getLocationsAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<getNearestDepotResponse> getNearestDepotAsync(getNearestDepotRequest request) {
            return base.Channel.getNearestDepotAsync(request);
        }
        
        public System.Threading.Tasks.Task<searchConsignmentsResponse> searchConsignmentsAsync(searchConsignmentsRequest request) {
            return base.Channel.searchConsignmentsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getConsignmentDetailsResponse> Operations.getConsignmentDetailsAsync(getConsignmentDetailsRequest request) {
            return base.Channel.getConsignmentDetailsAsync(request);
        }
        
        public System.Threading.Tasks.Task<getConsignmentDetailsResponse> getConsignmentDetailsAsync(TransactionHeaderType header, string[] consignmentId) {
            getConsignmentDetailsRequest inValue = new getConsignmentDetailsRequest();
            inValue.header = header;
            inValue.consignmentId = consignmentId;
            return ((Operations)(this)).getConsignmentDetailsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getServiceCodesResponse> Operations.getServiceCodesAsync(getServiceCodesRequest request) {
            return base.Channel.getServiceCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getServiceCodesResponse> getServiceCodesAsync(tp_TransactionHeaderType header, string code, System.DateTime lastUpdated) {
            getServiceCodesRequest inValue = new getServiceCodesRequest();
            inValue.header = header;
            inValue.code = code;
            inValue.lastUpdated = lastUpdated;
            return ((Operations)(this)).getServiceCodesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createPickupBookingResponse> Operations.createPickupBookingAsync(createPickupBookingRequest request) {
            return base.Channel.createPickupBookingAsync(request);
        }
        
        public System.Threading.Tasks.Task<createPickupBookingResponse> createPickupBookingAsync(TransactionHeaderType header, pickupBookingType pickupBooking) {
            createPickupBookingRequest inValue = new createPickupBookingRequest();
            inValue.header = header;
            inValue.pickupBooking = pickupBooking;
            return ((Operations)(this)).createPickupBookingAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<calculateCostResponse> calculateCostAsync(calculateCostRequest request) {
            return base.Channel.calculateCostAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getQCCodesResponse> Operations.getQCCodesAsync(getQCCodesRequest request) {
            return base.Channel.getQCCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getQCCodesResponse> getQCCodesAsync(tp_TransactionHeaderType header, string code, System.DateTime lastUpdated) {
            getQCCodesRequest inValue = new getQCCodesRequest();
            inValue.header = header;
            inValue.code = code;
            inValue.lastUpdated = lastUpdated;
            return ((Operations)(this)).getQCCodesAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<calculateCostAndEstimatedTimeResponse> calculateCostAndEstimatedTimeAsync(calculateCostAndEstimatedTimeRequest request) {
            return base.Channel.calculateCostAndEstimatedTimeAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.OperationsEndpoint1)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.OperationsEndpoint1)) {
                return new System.ServiceModel.EndpointAddress("https://auspostcts.startrack.com.au/externals/eCommerceSolutions/Messaging/v1/O" +
                        "perations");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBindingForEndpoint() {
            return OperationsClient.GetBindingForEndpoint(EndpointConfiguration.OperationsEndpoint1);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return OperationsClient.GetEndpointAddress(EndpointConfiguration.OperationsEndpoint1);
        }
        
        public enum EndpointConfiguration {
            
            OperationsEndpoint1,
        }
    }
}

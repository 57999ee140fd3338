namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class OperationsClient : System.ServiceModel.ClientBase<Operations>, Operations {
        
        public OperationsClient() {
        }
        
        public OperationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public OperationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OperationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public OperationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDepotsResponse Operations.getDepots(getDepotsRequest request) {
            return base.Channel.getDepots(request);
        }

        public getDepotCutOffTimeComplex[] getDepots(tp_TransactionHeaderType header, string depotCode, System.DateTime lastUpdated) {
            getDepotsRequest inValue = new getDepotsRequest();
            inValue.header = header;
            inValue.depotCode = depotCode;
            inValue.lastUpdated = lastUpdated;
            return ((Operations)(this)).getDepots(inValue).depot;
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
        getPickupCutoffTimesResponse Operations.getPickupCutoffTimes(getPickupCutoffTimesRequest request) {
            return base.Channel.getPickupCutoffTimes(request);
        }

        public locationCutoffTimeComplex getPickupCutoffTimes(TransactionHeaderType header, pickupCutoffTime pickupCutoffParameters) {
            getPickupCutoffTimesRequest inValue = new getPickupCutoffTimesRequest();
            inValue.header = header;
            inValue.pickupCutoffParameters = pickupCutoffParameters;
            return ((Operations)(this)).getPickupCutoffTimes(inValue).pickupCutoffDetails;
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateAddressResponse Operations.validateAddress(validateAddressRequest request) {
            return base.Channel.validateAddress(request);
        }

        public bool validateAddress(tp_TransactionHeaderType header, addressComplex address, out matchedAddressComplex[] matchedAddress) {
            validateAddressRequest inValue = new validateAddressRequest();
            inValue.header = header;
            inValue.address = address;
            validateAddressResponse retVal = ((Operations)(this)).validateAddress(inValue);
            matchedAddress = retVal.matchedAddress;
            return retVal.exactMatchFound;
        }
        
        public System.Threading.Tasks.Task<validateAddressResponse> validateAddressAsync(validateAddressRequest request) {
            return base.Channel.validateAddressAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calculateEstimatedTimeResponse Operations.calculateEstimatedTime(calculateEstimatedTimeRequest request) {
            return base.Channel.calculateEstimatedTime(request);
        }

        public System.DateTime calculateEstimatedTime(TransactionHeaderType header, ExtLocationDetailsType senderLocation, ExtLocationDetailsType receiverLocation, string serviceCode, choiceType choice, bool validateAddress, out System.DateTime etd) {
            calculateEstimatedTimeRequest inValue = new calculateEstimatedTimeRequest();
            inValue.header = header;
            inValue.senderLocation = senderLocation;
            inValue.receiverLocation = receiverLocation;
            inValue.serviceCode = serviceCode;
            inValue.choice = choice;
            inValue.validateAddress = validateAddress;
            calculateEstimatedTimeResponse retVal = ((Operations)(this)).calculateEstimatedTime(inValue);
            etd = retVal.etd;
            return retVal.eta;
        }
        
        public System.Threading.Tasks.Task<calculateEstimatedTimeResponse> calculateEstimatedTimeAsync(calculateEstimatedTimeRequest request) {
            return base.Channel.calculateEstimatedTimeAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLocationsResponse Operations.getLocations(getLocationsRequest request) {
            return base.Channel.getLocations(request);
        }

        public simpleLocationType[] getLocations(tp_TransactionHeaderType header, LocationDetailsType locationDetails, System.DateTime lastUpdated) {
            getLocationsRequest inValue = new getLocationsRequest();
            inValue.header = header;
            inValue.locationDetails = locationDetails;
            inValue.lastUpdated = lastUpdated;
            return ((Operations)(this)).getLocations(inValue).location;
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNearestDepotResponse Operations.getNearestDepot(getNearestDepotRequest request) {
            return base.Channel.getNearestDepot(request);
        }

        public depotType getNearestDepot(tp_TransactionHeaderType header, LocationDetailsType locationDetails, System.DateTime lastUpdated, out locationType[] locations) {
            getNearestDepotRequest inValue = new getNearestDepotRequest();
            inValue.header = header;
            inValue.locationDetails = locationDetails;
            inValue.lastUpdated = lastUpdated;
            getNearestDepotResponse retVal = ((Operations)(this)).getNearestDepot(inValue);
            locations = retVal.locations;
            return retVal.depot;
        }
        
        public System.Threading.Tasks.Task<getNearestDepotResponse> getNearestDepotAsync(getNearestDepotRequest request) {
            return base.Channel.getNearestDepotAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        searchConsignmentsResponse Operations.searchConsignments(searchConsignmentsRequest request) {
            return base.Channel.searchConsignments(request);
        }

        public searchConsignmentType[] searchConsignments(TransactionHeaderType header, choiceType1 choice, searchConsignmentRequestType consignmentType, string[] serviceCode, string[] consignmentStatus, personSearchType receiver, personSearchType sender, string[] despatchLocationCode, bool dangerousGoodsOnly, ref paginationType pagination) {
            searchConsignmentsRequest inValue = new searchConsignmentsRequest();
            inValue.header = header;
            inValue.choice = choice;
            inValue.consignmentType = consignmentType;
            inValue.serviceCode = serviceCode;
            inValue.consignmentStatus = consignmentStatus;
            inValue.receiver = receiver;
            inValue.sender = sender;
            inValue.despatchLocationCode = despatchLocationCode;
            inValue.dangerousGoodsOnly = dangerousGoodsOnly;
            inValue.pagination = pagination;
            searchConsignmentsResponse retVal = ((Operations)(this)).searchConsignments(inValue);
            pagination = retVal.pagination;
            return retVal.consignmentSummary;
        }
        
        public System.Threading.Tasks.Task<searchConsignmentsResponse> searchConsignmentsAsync(searchConsignmentsRequest request) {
            return base.Channel.searchConsignmentsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getConsignmentDetailsResponse Operations.getConsignmentDetails(getConsignmentDetailsRequest request) {
            return base.Channel.getConsignmentDetails(request);
        }

        public consignmentType[] getConsignmentDetails(TransactionHeaderType header, string[] consignmentId) {
            getConsignmentDetailsRequest inValue = new getConsignmentDetailsRequest();
            inValue.header = header;
            inValue.consignmentId = consignmentId;
            return ((Operations)(this)).getConsignmentDetails(inValue).consignment;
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
        getServiceCodesResponse Operations.getServiceCodes(getServiceCodesRequest request) {
            return base.Channel.getServiceCodes(request);
        }

        public serviceCodeComplex1[] getServiceCodes(tp_TransactionHeaderType header, string code, System.DateTime lastUpdated) {
            getServiceCodesRequest inValue = new getServiceCodesRequest();
            inValue.header = header;
            inValue.code = code;
            inValue.lastUpdated = lastUpdated;
            return ((Operations)(this)).getServiceCodes(inValue).codes;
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
        createPickupBookingResponse Operations.createPickupBooking(createPickupBookingRequest request) {
            return base.Channel.createPickupBooking(request);
        }

        public pickupBookingIdType createPickupBooking(TransactionHeaderType header, pickupBookingType pickupBooking) {
            createPickupBookingRequest inValue = new createPickupBookingRequest();
            inValue.header = header;
            inValue.pickupBooking = pickupBooking;
            return ((Operations)(this)).createPickupBooking(inValue).pickupBookingId;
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calculateCostResponse Operations.calculateCost(calculateCostRequest request) {
            return base.Channel.calculateCost(request);
        }

        public decimal calculateCost(TransactionHeaderType header, ExtLocationDetailsType senderLocation, ExtLocationDetailsType receiverLocation, string serviceCode, string noOfItems, decimal weight, decimal volume, bool includeTransitWarranty, ref decimal transitWarrantyValue, bool includeRiskWarranty, ref decimal riskWarrantyValue, bool includeFuelSurcharge, bool includeSecuritySurcharge, out decimal gstCharge, out decimal fuelSurcharge, out decimal securitySurcharge, out decimal transitWarrantyCharge, out decimal riskWarrantyCharge) {
            calculateCostRequest inValue = new calculateCostRequest();
            inValue.header = header;
            inValue.senderLocation = senderLocation;
            inValue.receiverLocation = receiverLocation;
            inValue.serviceCode = serviceCode;
            inValue.noOfItems = noOfItems;
            inValue.weight = weight;
            inValue.volume = volume;
            inValue.includeTransitWarranty = includeTransitWarranty;
            inValue.transitWarrantyValue = transitWarrantyValue;
            inValue.includeRiskWarranty = includeRiskWarranty;
            inValue.riskWarrantyValue = riskWarrantyValue;
            inValue.includeFuelSurcharge = includeFuelSurcharge;
            inValue.includeSecuritySurcharge = includeSecuritySurcharge;
            calculateCostResponse retVal = ((Operations)(this)).calculateCost(inValue);
            gstCharge = retVal.gstCharge;
            fuelSurcharge = retVal.fuelSurcharge;
            securitySurcharge = retVal.securitySurcharge;
            transitWarrantyCharge = retVal.transitWarrantyCharge;
            transitWarrantyValue = retVal.transitWarrantyValue;
            riskWarrantyCharge = retVal.riskWarrantyCharge;
            riskWarrantyValue = retVal.riskWarrantyValue;
            return retVal.cost;
        }
        
        public System.Threading.Tasks.Task<calculateCostResponse> calculateCostAsync(calculateCostRequest request) {
            return base.Channel.calculateCostAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getQCCodesResponse Operations.getQCCodes(getQCCodesRequest request) {
            return base.Channel.getQCCodes(request);
        }

        public qCCodeType[] getQCCodes(tp_TransactionHeaderType header, string code, System.DateTime lastUpdated) {
            getQCCodesRequest inValue = new getQCCodesRequest();
            inValue.header = header;
            inValue.code = code;
            inValue.lastUpdated = lastUpdated;
            return ((Operations)(this)).getQCCodes(inValue).qcCodes;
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calculateCostAndEstimatedTimeResponse Operations.calculateCostAndEstimatedTime(calculateCostAndEstimatedTimeRequest request) {
            return base.Channel.calculateCostAndEstimatedTime(request);
        }

        public decimal calculateCostAndEstimatedTime(TransactionHeaderType header, ExtLocationDetailsType senderLocation, ExtLocationDetailsType receiverLocation, string serviceCode, string noOfItems, decimal weight, decimal volume, bool includeTransitWarranty, ref decimal transitWarrantyValue, bool includeRiskWarranty, ref decimal riskWarrantyValue, bool includeFuelSurcharge, bool includeSecuritySurcharge, choiceType choice, out decimal gstCharge, out decimal fuelSurcharge, out decimal securitySurcharge, out decimal transitWarrantyCharge, out decimal riskWarrantyCharge, out System.DateTime eta, out System.DateTime etd) {
            calculateCostAndEstimatedTimeRequest inValue = new calculateCostAndEstimatedTimeRequest();
            inValue.header = header;
            inValue.senderLocation = senderLocation;
            inValue.receiverLocation = receiverLocation;
            inValue.serviceCode = serviceCode;
            inValue.noOfItems = noOfItems;
            inValue.weight = weight;
            inValue.volume = volume;
            inValue.includeTransitWarranty = includeTransitWarranty;
            inValue.transitWarrantyValue = transitWarrantyValue;
            inValue.includeRiskWarranty = includeRiskWarranty;
            inValue.riskWarrantyValue = riskWarrantyValue;
            inValue.includeFuelSurcharge = includeFuelSurcharge;
            inValue.includeSecuritySurcharge = includeSecuritySurcharge;
            inValue.choice = choice;
            calculateCostAndEstimatedTimeResponse retVal = ((Operations)(this)).calculateCostAndEstimatedTime(inValue);
            gstCharge = retVal.gstCharge;
            fuelSurcharge = retVal.fuelSurcharge;
            securitySurcharge = retVal.securitySurcharge;
            transitWarrantyCharge = retVal.transitWarrantyCharge;
            transitWarrantyValue = retVal.transitWarrantyValue;
            riskWarrantyCharge = retVal.riskWarrantyCharge;
            riskWarrantyValue = retVal.riskWarrantyValue;
            eta = retVal.eta;
            etd = retVal.etd;
            return retVal.cost;
        }
        
        public System.Threading.Tasks.Task<calculateCostAndEstimatedTimeResponse> calculateCostAndEstimatedTimeAsync(calculateCostAndEstimatedTimeRequest request) {
            return base.Channel.calculateCostAndEstimatedTimeAsync(request);
        }
    }
}

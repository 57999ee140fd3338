namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPurchaseStatusResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetPurchaseStatusResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public PurchaseStatus PurchaseStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public PostageBalance PostageBalance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string RejectionReason;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public bool MIRequired;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<PurchaseRejectionCode> RejectionCode;
        
        public GetPurchaseStatusResponse() {
        }

        public GetPurchaseStatusResponse(string Authenticator, PurchaseStatus PurchaseStatus, PostageBalance PostageBalance, string RejectionReason, bool MIRequired, System.Nullable<PurchaseRejectionCode> RejectionCode) {
            this.Authenticator = Authenticator;
           this.PurchaseStatus = PurchaseStatus;
           this.PostageBalance = PostageBalance;
           this.RejectionReason = RejectionReason;
           this.MIRequired = MIRequired;
           this.RejectionCode = RejectionCode;
       }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrackShipment", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class TrackShipmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("StampsTxID", typeof(System.Guid))]
        [System.Xml.Serialization.XmlElementAttribute("TrackingNumber", typeof(string))]
        public object Item1;
        
        public TrackShipmentRequest() {
        }
        
        public TrackShipmentRequest(object Item, object Item1) {
            this.Item = Item;
            this.Item1 = Item1;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="TrackShipmentResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class TrackShipmentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public TrackingEvent[] TrackingEvents;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> GuaranteedDeliveryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpectedDeliveryDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public string ServiceDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        public string Carrier;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=6)]
        public DestinationInfo DestinationInfo;
        
        public TrackShipmentResponse() {
        }
        
        public TrackShipmentResponse(string Authenticator, TrackingEvent[] TrackingEvents, System.Nullable<System.DateTime> GuaranteedDeliveryDate, System.Nullable<System.DateTime> ExpectedDeliveryDate, string ServiceDescription, string Carrier, DestinationInfo DestinationInfo) {
            this.Authenticator = Authenticator;
            this.TrackingEvents = TrackingEvents;
            this.GuaranteedDeliveryDate = GuaranteedDeliveryDate;
            this.ExpectedDeliveryDate = ExpectedDeliveryDate;
            this.ServiceDescription = ServiceDescription;
            this.Carrier = Carrier;
            this.DestinationInfo = DestinationInfo;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SwsimV72SoapClient : System.ServiceModel.ClientBase<SwsimV72Soap>, SwsimV72Soap {
        public enum EndpointConfiguration
        {
            
            SwsimV72Soap,
            
            SwsimV72Soap12,
        }
        
        public SwsimV72SoapClient(EndpointConfiguration endpointConfiguration) : 
                base(SwsimV72SoapClient.GetBindingForEndpoint(endpointConfiguration), SwsimV72SoapClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public SwsimV72SoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(SwsimV72SoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public SwsimV72SoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(SwsimV72SoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public SwsimV72SoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<CreateIndiciumResponse> CreateIndiciumAsync(CreateIndiciumRequest request) {
            return base.Channel.CreateIndiciumAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateEnvelopeIndiciumResponse> CreateEnvelopeIndiciumAsync(CreateEnvelopeIndiciumRequest request) {
            return base.Channel.CreateEnvelopeIndiciumAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateUnfundedIndiciumResponse> CreateUnfundedIndiciumAsync(CreateUnfundedIndiciumRequest request) {
            return base.Channel.CreateUnfundedIndiciumAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateMailingLabelIndiciaResponse> CreateMailingLabelIndiciaAsync(CreateMailingLabelIndiciaRequest request) {
            return base.Channel.CreateMailingLabelIndiciaAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateNetStampsIndiciaResponse> CreateNetStampsIndiciaAsync(CreateNetStampsIndiciaRequest request) {
            return base.Channel.CreateNetStampsIndiciaAsync(request);
        }
        
        public System.Threading.Tasks.Task<CreateManifestResponse> CreateManifestAsync(CreateManifestRequest request) {
            return base.Channel.CreateManifestAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetRatesResponse> GetRatesAsync(GetRatesRequest request) {
            return base.Channel.GetRatesAsync(request);
        }
        
        public System.Threading.Tasks.Task<AddUserPaymentMethodResponse> AddUserPaymentMethodAsync(AddUserPaymentMethodRequest request) {
            return base.Channel.AddUserPaymentMethodAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteUserPaymentMethodResponse> SwsimV72Soap.DeleteUserPaymentMethodAsync(DeleteUserPaymentMethodRequest request) {
            return base.Channel.DeleteUserPaymentMethodAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteUserPaymentMethodResponse> DeleteUserPaymentMethodAsync(object Item, string PaymentMethodID) {
            DeleteUserPaymentMethodRequest inValue = new DeleteUserPaymentMethodRequest();
            inValue.Item = Item;
            inValue.PaymentMethodID = PaymentMethodID;
            return ((SwsimV72Soap)(this)).DeleteUserPaymentMethodAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<ListPaymentMethodsResponse> ListPaymentMethodsAsync(ListPaymentMethodsRequest request) {
            return base.Channel.ListPaymentMethodsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ChangeDefaultPaymentMethodResponse> SwsimV72Soap.ChangeDefaultPaymentMethodAsync(ChangeDefaultPaymentMethodRequest request) {
            return base.Channel.ChangeDefaultPaymentMethodAsync(request);
        }
        
        public System.Threading.Tasks.Task<ChangeDefaultPaymentMethodResponse> ChangeDefaultPaymentMethodAsync(object Item, MachineInfo MachineInfo, DefaultPaymentMethodTypeOptions PaymentType, string PaymentMethodID, System.Nullable<bool> SendEmail) {
            ChangeDefaultPaymentMethodRequest inValue = new ChangeDefaultPaymentMethodRequest();
            inValue.Item = Item;
            inValue.MachineInfo = MachineInfo;
            inValue.PaymentType = PaymentType;
            inValue.PaymentMethodID = PaymentMethodID;
            inValue.SendEmail = SendEmail;
            return ((SwsimV72Soap)(this)).ChangeDefaultPaymentMethodAsync(inValue);
        }
        
        public System.Threading.Tasks.Task RecoverUsernameAsync(string EmailAddress, string Reserved) {
            return base.Channel.RecoverUsernameAsync(EmailAddress, Reserved);
        }
        
        public System.Threading.Tasks.Task<GetShipmentListResponse> GetShipmentListAsync(GetShipmentListRequest request) {
            return base.Channel.GetShipmentListAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleCarrierPickupResponse> ScheduleCarrierPickupAsync(ScheduleCarrierPickupRequest request) {
            return base.Channel.ScheduleCarrierPickupAsync(request);
        }
        
        public System.Threading.Tasks.Task<ModifyCarrierPickupResponse> ModifyCarrierPickupAsync(ModifyCarrierPickupRequest request) {
            return base.Channel.ModifyCarrierPickupAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancelCarrierPickupResponse> CancelCarrierPickupAsync(CancelCarrierPickupRequest request) {
            return base.Channel.CancelCarrierPickupAsync(request);
        }
        
        public System.Threading.Tasks.Task<CheckCarrierPickupAvailabilityResponse> CheckCarrierPickupAvailabilityAsync(CheckCarrierPickupAvailabilityRequest request) {
            return base.Channel.CheckCarrierPickupAvailabilityAsync(request);
        }
        
        public System.Threading.Tasks.Task<PurchasePostageResponse> PurchasePostageAsync(PurchasePostageRequest request) {
            return base.Channel.PurchasePostageAsync(request);
        }
        
        public System.Threading.Tasks.Task<AuthenticateBridgeAuthenticatorResponse> AuthenticateBridgeAuthenticatorAsync(AuthenticateBridgeAuthenticatorRequest request) {
            return base.Channel.AuthenticateBridgeAuthenticatorAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetURLResponse> GetURLAsync(GetURLRequest request) {
            return base.Channel.GetURLAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetImageListResponse> GetImageListAsync(GetImageListRequest request) {
            return base.Channel.GetImageListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<DeleteImageResponse> SwsimV72Soap.DeleteImageAsync(DeleteImageRequest request) {
            return base.Channel.DeleteImageAsync(request);
        }
        
        public System.Threading.Tasks.Task<DeleteImageResponse> DeleteImageAsync(object Item, int ImageId) {
            DeleteImageRequest inValue = new DeleteImageRequest();
            inValue.Item = Item;
            inValue.ImageId = ImageId;
            return ((SwsimV72Soap)(this)).DeleteImageAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<GetCarrierPickupListResponse> GetCarrierPickupListAsync(GetCarrierPickupListRequest request) {
            return base.Channel.GetCarrierPickupListAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelAccountResponse> SwsimV72Soap.CancelAccountAsync(CancelAccountRequest request) {
            return base.Channel.CancelAccountAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancelAccountResponse> CancelAccountAsync(object Item, string Address, string State, string City, string Zip, bool SendEmail) {
            CancelAccountRequest inValue = new CancelAccountRequest();
            inValue.Item = Item;
            inValue.Address = Address;
            inValue.State = State;
            inValue.City = City;
            inValue.Zip = Zip;
            inValue.SendEmail = SendEmail;
            return ((SwsimV72Soap)(this)).CancelAccountAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<CleanseAddressResponse> CleanseAddressAsync(CleanseAddressRequest request) {
            return base.Channel.CleanseAddressAsync(request);
        }
        
        public System.Threading.Tasks.Task<PriceOrderResponse> PriceOrderAsync(PriceOrderRequest request) {
            return base.Channel.PriceOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<PlaceOrderResponse> PlaceOrderAsync(PlaceOrderRequest request) {
            return base.Channel.PlaceOrderAsync(request);
        }
        
        public System.Threading.Tasks.Task<RegisterAccountResponse> RegisterAccountAsync(RegisterAccountRequest request) {
            return base.Channel.RegisterAccountAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetShipmentListByTokenResponse> GetShipmentListByTokenAsync(GetShipmentListByTokenRequest request) {
            return base.Channel.GetShipmentListByTokenAsync(request);
        }
        
        public System.Threading.Tasks.Task<ChangePlanResponse> ChangePlanAsync(ChangePlanRequest request) {
            return base.Channel.ChangePlanAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetBalanceHistoryResponse> GetBalanceHistoryAsync(GetBalanceHistoryRequest request) {
            return base.Channel.GetBalanceHistoryAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetBalanceHistoryByTokenResponse> GetBalanceHistoryByTokenAsync(GetBalanceHistoryByTokenRequest request) {
            return base.Channel.GetBalanceHistoryByTokenAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelIndiciumResponse> SwsimV72Soap.CancelIndiciumAsync(CancelIndiciumRequest request) {
            return base.Channel.CancelIndiciumAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancelIndiciumResponse> CancelIndiciumAsync(object Item, object Item1, System.Nullable<bool> SendEmail) {
            CancelIndiciumRequest inValue = new CancelIndiciumRequest();
            inValue.Item = Item;
            inValue.Item1 = Item1;
            inValue.SendEmail = SendEmail;
            return ((SwsimV72Soap)(this)).CancelIndiciumAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetCodeWordsResponse> SwsimV72Soap.SetCodeWordsAsync(SetCodeWordsRequest request) {
            return base.Channel.SetCodeWordsAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetCodeWordsResponse> SetCodeWordsAsync(object Item, CodewordType Codeword1Type, string Codeword1, CodewordType Codeword2Type, string Codeword2) {
            SetCodeWordsRequest inValue = new SetCodeWordsRequest();
            inValue.Item = Item;
            inValue.Codeword1Type = Codeword1Type;
            inValue.Codeword1 = Codeword1;
            inValue.Codeword2Type = Codeword2Type;
            inValue.Codeword2 = Codeword2;
            return ((SwsimV72Soap)(this)).SetCodeWordsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SetAutoBuyResponse> SwsimV72Soap.SetAutoBuyAsync(SetAutoBuyRequest request) {
            return base.Channel.SetAutoBuyAsync(request);
        }
        
        public System.Threading.Tasks.Task<SetAutoBuyResponse> SetAutoBuyAsync(object Item, AutoBuySettings AutoBuySettings) {
            SetAutoBuyRequest inValue = new SetAutoBuyRequest();
            inValue.Item = Item;
            inValue.AutoBuySettings = AutoBuySettings;
            return ((SwsimV72Soap)(this)).SetAutoBuyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EnumCodeWordTypesResponse> SwsimV72Soap.EnumCodeWordTypesAsync(EnumCodeWordTypesRequest request) {
            return base.Channel.EnumCodeWordTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<EnumCodeWordTypesResponse> EnumCodeWordTypesAsync() {
            EnumCodeWordTypesRequest inValue = new EnumCodeWordTypesRequest();
            return ((SwsimV72Soap)(this)).EnumCodeWordTypesAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<GetSupportedCountriesResponse> GetSupportedCountriesAsync(GetSupportedCountriesRequest request) {
            return base.Channel.GetSupportedCountriesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ChangePasswordResponse> SwsimV72Soap.ChangePasswordAsync(ChangePasswordRequest request) {
            return base.Channel.ChangePasswordAsync(request);
        }
        
        public System.Threading.Tasks.Task<ChangePasswordResponse> ChangePasswordAsync(object Item, string OldPassword, string NewPassword) {
            ChangePasswordRequest inValue = new ChangePasswordRequest();
            inValue.Item = Item;
            inValue.OldPassword = OldPassword;
            inValue.NewPassword = NewPassword;
            return ((SwsimV72Soap)(this)).ChangePasswordAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<GetNetStampsImagesResponse> GetNetStampsImagesAsync(GetNetStampsImagesRequest request) {
            return base.Channel.GetNetStampsImagesAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetChangePlanStatusResponse> GetChangePlanStatusAsync(GetChangePlanStatusRequest request) {
            return base.Channel.GetChangePlanStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<ResubmitPurchaseResponse> ResubmitPurchaseAsync(ResubmitPurchaseRequest request) {
            return base.Channel.ResubmitPurchaseAsync(request);
        }
        
        public System.Threading.Tasks.Task<EnumNetStampsLayoutsResponse> EnumNetStampsLayoutsAsync(EnumNetStampsLayoutsRequest request) {
            return base.Channel.EnumNetStampsLayoutsAsync(request);
        }
        
        public System.Threading.Tasks.Task<EnumCostCodesResponse> EnumCostCodesAsync(EnumCostCodesRequest request) {
            return base.Channel.EnumCostCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<string> AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator) {
            return base.Channel.AuthenticateWithTransferAuthenticatorAsync(integrationID, transferAuthenticator);
        }
        
        public System.Threading.Tasks.Task StartPasswordResetAsync(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId) {
            return base.Channel.StartPasswordResetAsync(Username, Codeword1, Codeword2, IntegrationId);
        }
        
        public System.Threading.Tasks.Task FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId) {
            return base.Channel.FinishPasswordResetAsync(Username, TempPassword, NewPassword, IntegrationId);
        }
        
        public System.Threading.Tasks.Task<GetCodewordQuestionsResponse> GetCodewordQuestionsAsync(GetCodewordQuestionsRequest request) {
            return base.Channel.GetCodewordQuestionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<VoidUnfundedIndiciumResponse> SwsimV72Soap.VoidUnfundedIndiciumAsync(VoidUnfundedIndiciumRequest request) {
            return base.Channel.VoidUnfundedIndiciumAsync(request);
        }
        
        public System.Threading.Tasks.Task<VoidUnfundedIndiciumResponse> VoidUnfundedIndiciumAsync(object Item, System.Guid StampsTxID) {
            VoidUnfundedIndiciumRequest inValue = new VoidUnfundedIndiciumRequest();
            inValue.Item = Item;
            inValue.StampsTxID = StampsTxID;
            return ((SwsimV72Soap)(this)).VoidUnfundedIndiciumAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<FundUnfundedIndiciumResponse> SwsimV72Soap.FundUnfundedIndiciumAsync(FundUnfundedIndiciumRequest request) {
            return base.Channel.FundUnfundedIndiciumAsync(request);
        }
        
        public System.Threading.Tasks.Task<FundUnfundedIndiciumResponse> FundUnfundedIndiciumAsync(object Item, System.Guid StampsTxID) {
            FundUnfundedIndiciumRequest inValue = new FundUnfundedIndiciumRequest();
            inValue.Item = Item;
            inValue.StampsTxID = StampsTxID;
            return ((SwsimV72Soap)(this)).FundUnfundedIndiciumAsync(inValue);
        }
        
        public System.Threading.Tasks.Task<AuthenticateUserResponse> AuthenticateUserAsync(AuthenticateUserRequest request) {
            return base.Channel.AuthenticateUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetAccountInfoResponse> GetAccountInfoAsync(GetAccountInfoRequest request) {
            return base.Channel.GetAccountInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetPurchaseStatusResponse> GetPurchaseStatusAsync(GetPurchaseStatusRequest request) {
            return base.Channel.GetPurchaseStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<TrackShipmentResponse> TrackShipmentAsync(TrackShipmentRequest request) {
            return base.Channel.TrackShipmentAsync(request);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.SwsimV72Soap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            if ((endpointConfiguration == EndpointConfiguration.SwsimV72Soap12)) {
                System.ServiceModel.Channels.CustomBinding result = new System.ServiceModel.Channels.CustomBinding();
                System.ServiceModel.Channels.TextMessageEncodingBindingElement textBindingElement = new System.ServiceModel.Channels.TextMessageEncodingBindingElement();
                textBindingElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.CreateVersion(System.ServiceModel.EnvelopeVersion.Soap12, System.ServiceModel.Channels.AddressingVersion.None);
                result.Elements.Add(textBindingElement);
                System.ServiceModel.Channels.HttpsTransportBindingElement httpsBindingElement = new System.ServiceModel.Channels.HttpsTransportBindingElement();
                httpsBindingElement.AllowCookies = true;
                httpsBindingElement.MaxBufferSize = int.MaxValue;
                httpsBindingElement.MaxReceivedMessageSize = 2147483647;
                result.Elements.Add(httpsBindingElement);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.SwsimV72Soap)) {
                return new System.ServiceModel.EndpointAddress("https://swsim.testing.stamps.com/swsim/swsimv72.asmx");
            }
            if ((endpointConfiguration == EndpointConfiguration.SwsimV72Soap12)) {
                return new System.ServiceModel.EndpointAddress("https://swsim.testing.stamps.com/swsim/swsimv72.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
    }
}

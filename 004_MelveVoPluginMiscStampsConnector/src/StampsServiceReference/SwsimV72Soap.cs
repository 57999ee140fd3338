// Written from the generated client's callers (Reference.cs and Services/StampsService.cs): the service contract the
// client class implements, the rate, purchase-postage and indicium types the plugin uses, and the plainest form of the
// types that only the client's unused operations name.
namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", ConfigurationName="StampsServiceReference.SwsimV72Soap")]
    public interface SwsimV72Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CreateIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateIndiciumResponse> CreateIndiciumAsync(CreateIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CreateEnvelopeIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateEnvelopeIndiciumResponse> CreateEnvelopeIndiciumAsync(CreateEnvelopeIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CreateUnfundedIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateUnfundedIndiciumResponse> CreateUnfundedIndiciumAsync(CreateUnfundedIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CreateMailingLabelIndicia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateMailingLabelIndiciaResponse> CreateMailingLabelIndiciaAsync(CreateMailingLabelIndiciaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CreateNetStampsIndicia", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateNetStampsIndiciaResponse> CreateNetStampsIndiciaAsync(CreateNetStampsIndiciaRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CreateManifest", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CreateManifestResponse> CreateManifestAsync(CreateManifestRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetRates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetRatesResponse> GetRatesAsync(GetRatesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/AddUserPaymentMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AddUserPaymentMethodResponse> AddUserPaymentMethodAsync(AddUserPaymentMethodRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/DeleteUserPaymentMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteUserPaymentMethodResponse> DeleteUserPaymentMethodAsync(DeleteUserPaymentMethodRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/ListPaymentMethods", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ListPaymentMethodsResponse> ListPaymentMethodsAsync(ListPaymentMethodsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/ChangeDefaultPaymentMethod", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ChangeDefaultPaymentMethodResponse> ChangeDefaultPaymentMethodAsync(ChangeDefaultPaymentMethodRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/RecoverUsername", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task RecoverUsernameAsync(string EmailAddress, string Reserved);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetShipmentList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetShipmentListResponse> GetShipmentListAsync(GetShipmentListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/ScheduleCarrierPickup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ScheduleCarrierPickupResponse> ScheduleCarrierPickupAsync(ScheduleCarrierPickupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/ModifyCarrierPickup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ModifyCarrierPickupResponse> ModifyCarrierPickupAsync(ModifyCarrierPickupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CancelCarrierPickup", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CancelCarrierPickupResponse> CancelCarrierPickupAsync(CancelCarrierPickupRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CheckCarrierPickupAvailability", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CheckCarrierPickupAvailabilityResponse> CheckCarrierPickupAvailabilityAsync(CheckCarrierPickupAvailabilityRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/PurchasePostage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PurchasePostageResponse> PurchasePostageAsync(PurchasePostageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/AuthenticateBridgeAuthenticator", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateBridgeAuthenticatorResponse> AuthenticateBridgeAuthenticatorAsync(AuthenticateBridgeAuthenticatorRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetURL", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetURLResponse> GetURLAsync(GetURLRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetImageList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetImageListResponse> GetImageListAsync(GetImageListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/DeleteImage", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<DeleteImageResponse> DeleteImageAsync(DeleteImageRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetCarrierPickupList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetCarrierPickupListResponse> GetCarrierPickupListAsync(GetCarrierPickupListRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CancelAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CancelAccountResponse> CancelAccountAsync(CancelAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CleanseAddress", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CleanseAddressResponse> CleanseAddressAsync(CleanseAddressRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/PriceOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PriceOrderResponse> PriceOrderAsync(PriceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/PlaceOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<PlaceOrderResponse> PlaceOrderAsync(PlaceOrderRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/RegisterAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<RegisterAccountResponse> RegisterAccountAsync(RegisterAccountRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetShipmentListByToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetShipmentListByTokenResponse> GetShipmentListByTokenAsync(GetShipmentListByTokenRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/ChangePlan", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ChangePlanResponse> ChangePlanAsync(ChangePlanRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetBalanceHistory", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetBalanceHistoryResponse> GetBalanceHistoryAsync(GetBalanceHistoryRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetBalanceHistoryByToken", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetBalanceHistoryByTokenResponse> GetBalanceHistoryByTokenAsync(GetBalanceHistoryByTokenRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/CancelIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<CancelIndiciumResponse> CancelIndiciumAsync(CancelIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/SetCodeWords", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetCodeWordsResponse> SetCodeWordsAsync(SetCodeWordsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/SetAutoBuy", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<SetAutoBuyResponse> SetAutoBuyAsync(SetAutoBuyRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/EnumCodeWordTypes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<EnumCodeWordTypesResponse> EnumCodeWordTypesAsync(EnumCodeWordTypesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetSupportedCountries", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetSupportedCountriesResponse> GetSupportedCountriesAsync(GetSupportedCountriesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/ChangePassword", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ChangePasswordResponse> ChangePasswordAsync(ChangePasswordRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetNetStampsImages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetNetStampsImagesResponse> GetNetStampsImagesAsync(GetNetStampsImagesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetChangePlanStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetChangePlanStatusResponse> GetChangePlanStatusAsync(GetChangePlanStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/ResubmitPurchase", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<ResubmitPurchaseResponse> ResubmitPurchaseAsync(ResubmitPurchaseRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/EnumNetStampsLayouts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<EnumNetStampsLayoutsResponse> EnumNetStampsLayoutsAsync(EnumNetStampsLayoutsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/EnumCostCodes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<EnumCostCodesResponse> EnumCostCodesAsync(EnumCostCodesRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/AuthenticateWithTransferAuthenticator", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<string> AuthenticateWithTransferAuthenticatorAsync(System.Guid integrationID, string transferAuthenticator);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/StartPasswordReset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task StartPasswordResetAsync(string Username, string Codeword1, string Codeword2, System.Guid IntegrationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/FinishPasswordReset", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task FinishPasswordResetAsync(string Username, string TempPassword, string NewPassword, System.Guid IntegrationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetCodewordQuestions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetCodewordQuestionsResponse> GetCodewordQuestionsAsync(GetCodewordQuestionsRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/VoidUnfundedIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<VoidUnfundedIndiciumResponse> VoidUnfundedIndiciumAsync(VoidUnfundedIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/FundUnfundedIndicium", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<FundUnfundedIndiciumResponse> FundUnfundedIndiciumAsync(FundUnfundedIndiciumRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/AuthenticateUser", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<AuthenticateUserResponse> AuthenticateUserAsync(AuthenticateUserRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetAccountInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetAccountInfoResponse> GetAccountInfoAsync(GetAccountInfoRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/GetPurchaseStatus", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<GetPurchaseStatusResponse> GetPurchaseStatusAsync(GetPurchaseStatusRequest request);

        [System.ServiceModel.OperationContractAttribute(Action="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72/TrackShipment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<TrackShipmentResponse> TrackShipmentAsync(TrackShipmentRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class RateV26 {
        
        private string fromZIPCodeField;
        
        private string toZIPCodeField;
        
        private string toCountryField;
        
        private string toStateField;
        
        private decimal amountField;
        
        private ServiceType serviceTypeField;
        
        private string deliverDaysField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        private PackageTypeV8 packageTypeField;
        
        private double lengthField;
        
        private double widthField;
        
        private double heightField;
        
        private System.DateTime shipDateField;
        
        private decimal insuredValueField;
        
        private string printLayoutField;
        
        private AddOnV12[] addOnsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FromZIPCode {
            get {
                return this.fromZIPCodeField;
            }
            set {
                this.fromZIPCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ToZIPCode {
            get {
                return this.toZIPCodeField;
            }
            set {
                this.toZIPCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ToCountry {
            get {
                return this.toCountryField;
            }
            set {
                this.toCountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ToState {
            get {
                return this.toStateField;
            }
            set {
                this.toStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string DeliverDays {
            get {
                return this.deliverDaysField;
            }
            set {
                this.deliverDaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double WeightLb {
            get {
                return this.weightLbField;
            }
            set {
                this.weightLbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double WeightOz {
            get {
                return this.weightOzField;
            }
            set {
                this.weightOzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public PackageTypeV8 PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public double Width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double Height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public System.DateTime ShipDate {
            get {
                return this.shipDateField;
            }
            set {
                this.shipDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal InsuredValue {
            get {
                return this.insuredValueField;
            }
            set {
                this.insuredValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string PrintLayout {
            get {
                return this.printLayoutField;
            }
            set {
                this.printLayoutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        [System.Xml.Serialization.XmlArrayItemAttribute("AddOnV12")]
        public AddOnV12[] AddOns {
            get {
                return this.addOnsField;
            }
            set {
                this.addOnsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PurchasePostage", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class PurchasePostageRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public decimal PurchaseAmount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public decimal ControlTotal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public MachineInfo MachineInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SendEmail;
        
        public PurchasePostageRequest() {
        }
        
        public PurchasePostageRequest(object Item, decimal PurchaseAmount, decimal ControlTotal, MachineInfo MachineInfo, string IntegratorTxID, System.Nullable<bool> SendEmail) {
            this.Item = Item;
            this.PurchaseAmount = PurchaseAmount;
            this.ControlTotal = ControlTotal;
            this.MachineInfo = MachineInfo;
            this.IntegratorTxID = IntegratorTxID;
            this.SendEmail = SendEmail;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PurchasePostageResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class PurchasePostageResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public PurchaseStatus PurchaseStatus;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public int TransactionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public PostageBalance PostageBalance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public string RejectionReason;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class CustomsV4 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class ShipmentNotification {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class LabelRecipientInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class HoldForPickUpFacility {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class BaseBarCodeInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class AdjustmentDetails {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class ClaimStatusType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class CarrierPickupAddress {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class CarrierPickupContactInformation {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class CarrierPickupPackageInformation {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class Codeword {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class CountryInfo {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class Sku {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class Transaction {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class IndiciumInfoV19 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckCarrierPickupAvailability", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CheckCarrierPickupAvailabilityRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckCarrierPickupAvailabilityResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CheckCarrierPickupAvailabilityResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateBridgeAuthenticator", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class AuthenticateBridgeAuthenticatorRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AuthenticateBridgeAuthenticatorResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class AuthenticateBridgeAuthenticatorResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetURL", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetURLRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetURLResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetURLResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetImageList", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetImageListRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetImageListResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetImageListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarrierPickupList", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetCarrierPickupListRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCarrierPickupListResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetCarrierPickupListResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanseAddress", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CleanseAddressRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanseAddressResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CleanseAddressResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PriceOrder", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class PriceOrderRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PriceOrderResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class PriceOrderResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelCarrierPickupResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CancelCarrierPickupResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteImage", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class DeleteImageRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public int ImageId;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteImageResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class DeleteImageResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelAccount", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CancelAccountRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string Address;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public string State;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string City;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public string Zip;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        public bool SendEmail;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelAccountResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CancelAccountResponse {
    }
}

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Booking/v1")]
    public partial class pickupFreightItemGroupType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string quantityField;
        
        private decimal weightField;
        
        private bool weightFieldSpecified;
        
        private string heightField;
        
        private string widthField;
        
        private string lengthField;
        
        private string unitTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
                this.RaisePropertyChanged("quantity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
                this.RaisePropertyChanged("weight");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
                this.RaisePropertyChanged("weightSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
                this.RaisePropertyChanged("height");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
                this.RaisePropertyChanged("width");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
                this.RaisePropertyChanged("length");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string unitType {
            get {
                return this.unitTypeField;
            }
            set {
                this.unitTypeField = value;
                this.RaisePropertyChanged("unitType");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/FreightDespatching/v1")]
    public partial class pickupBookingIdType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string bookingNumberField;
        
        private System.DateTime createdDateTimeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string bookingNumber {
            get {
                return this.bookingNumberField;
            }
            set {
                this.bookingNumberField = value;
                this.RaisePropertyChanged("bookingNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime createdDateTime {
            get {
                return this.createdDateTimeField;
            }
            set {
                this.createdDateTimeField = value;
                this.RaisePropertyChanged("createdDateTime");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createPickupBookingRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/Booking/v1", IsWrapped=true)]
    public partial class createPickupBookingRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Booking/v1", Order=0)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.TransactionHeaderType header;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Booking/v1", Order=1)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.pickupBookingType pickupBooking;
        
        public createPickupBookingRequest() {
        }
        
        public createPickupBookingRequest(MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.TransactionHeaderType header, MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.pickupBookingType pickupBooking) {
            this.header = header;
            this.pickupBooking = pickupBooking;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createPickupBookingResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/Booking/v1", IsWrapped=true)]
    public partial class createPickupBookingResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Booking/v1", Order=0)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.pickupBookingIdType pickupBookingId;
        
        public createPickupBookingResponse() {
        }
        
        public createPickupBookingResponse(MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.pickupBookingIdType pickupBookingId) {
            this.pickupBookingId = pickupBookingId;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateCostRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public partial class calculateCostRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.TransactionHeaderType header;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.ExtLocationDetailsType senderLocation;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=2)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.ExtLocationDetailsType receiverLocation;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=3)]
        public string serviceCode;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string noOfItems;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=5)]
        public decimal weight;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=6)]
        public decimal volume;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=7)]
        public bool includeTransitWarranty;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=8)]
        public decimal transitWarrantyValue;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=9)]
        public bool includeRiskWarranty;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=10)]
        public decimal riskWarrantyValue;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=11)]
        public bool includeFuelSurcharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=12)]
        public bool includeSecuritySurcharge;
        
        public calculateCostRequest() {
        }
        
        public calculateCostRequest(MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.TransactionHeaderType header, MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.ExtLocationDetailsType senderLocation, MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.ExtLocationDetailsType receiverLocation, string serviceCode, string noOfItems, decimal weight, decimal volume, bool includeTransitWarranty, decimal transitWarrantyValue, bool includeRiskWarranty, decimal riskWarrantyValue, bool includeFuelSurcharge, bool includeSecuritySurcharge) {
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
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateCostResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public partial class calculateCostResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public decimal cost;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public decimal gstCharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=2)]
        public decimal fuelSurcharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=3)]
        public decimal securitySurcharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=4)]
        public decimal transitWarrantyCharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=5)]
        public decimal transitWarrantyValue;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=6)]
        public decimal riskWarrantyCharge;
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1")]
    public partial class qCCodeType : QCCodeType {
        
        private System.DateTime lastUpdatedField;
        
        private bool lastUpdatedFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime lastUpdated {
            get {
                return this.lastUpdatedField;
            }
            set {
                this.lastUpdatedField = value;
                this.RaisePropertyChanged("lastUpdated");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastUpdatedSpecified {
            get {
                return this.lastUpdatedFieldSpecified;
            }
            set {
                this.lastUpdatedFieldSpecified = value;
                this.RaisePropertyChanged("lastUpdatedSpecified");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(qCCodeType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/MasterData/v1")]
    public partial class QCCodeType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qcCodeField;
        
        private string qcDescriptionField;
        
        private bool isSelectableField;
        
        private bool isSelectableFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string qcCode {
            get {
                return this.qcCodeField;
            }
            set {
                this.qcCodeField = value;
                this.RaisePropertyChanged("qcCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string qcDescription {
            get {
                return this.qcDescriptionField;
            }
            set {
                this.qcDescriptionField = value;
                this.RaisePropertyChanged("qcDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool isSelectable {
            get {
                return this.isSelectableField;
            }
            set {
                this.isSelectableField = value;
                this.RaisePropertyChanged("isSelectable");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSelectableSpecified {
            get {
                return this.isSelectableFieldSpecified;
            }
            set {
                this.isSelectableFieldSpecified = value;
                this.RaisePropertyChanged("isSelectableSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getQCCodesRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped=true)]
    public partial class getQCCodesRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=0)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.tp_TransactionHeaderType header;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=1)]
        public string code;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=2)]
        public System.DateTime lastUpdated;
        
        public getQCCodesRequest() {
        }
        
        public getQCCodesRequest(MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.tp_TransactionHeaderType header, string code, System.DateTime lastUpdated) {
            this.header = header;
            this.code = code;
            this.lastUpdated = lastUpdated;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getQCCodesResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped=true)]
    public partial class getQCCodesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("qcCodes")]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.qCCodeType[] qcCodes;
        
        public getQCCodesResponse() {
        }
        
        public getQCCodesResponse(MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.qCCodeType[] qcCodes) {
            this.qcCodes = qcCodes;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateCostAndEstimatedTimeRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public partial class calculateCostAndEstimatedTimeRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.TransactionHeaderType header;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.ExtLocationDetailsType senderLocation;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=2)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.ExtLocationDetailsType receiverLocation;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=3)]
        public string serviceCode;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string noOfItems;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=5)]
        public decimal weight;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=6)]
        public decimal volume;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=7)]
        public bool includeTransitWarranty;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=8)]
        public decimal transitWarrantyValue;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=9)]
        public bool includeRiskWarranty;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=10)]
        public decimal riskWarrantyValue;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=11)]
        public bool includeFuelSurcharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=12)]
        public bool includeSecuritySurcharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=13)]
        public MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.choiceType choice;
        
        public calculateCostAndEstimatedTimeRequest() {
        }
        
        public calculateCostAndEstimatedTimeRequest(MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.TransactionHeaderType header, MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.ExtLocationDetailsType senderLocation, MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.ExtLocationDetailsType receiverLocation, string serviceCode, string noOfItems, decimal weight, decimal volume, bool includeTransitWarranty, decimal transitWarrantyValue, bool includeRiskWarranty, decimal riskWarrantyValue, bool includeFuelSurcharge, bool includeSecuritySurcharge, MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference.choiceType choice) {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateCostAndEstimatedTimeResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public partial class calculateCostAndEstimatedTimeResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public decimal cost;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public decimal gstCharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=2)]
        public decimal fuelSurcharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=3)]
        public decimal securitySurcharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=4)]
        public decimal transitWarrantyCharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=5)]
        public decimal transitWarrantyValue;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=6)]
        public decimal riskWarrantyCharge;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=7)]
        public decimal riskWarrantyValue;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=8)]
        public System.DateTime eta;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=9)]
        public System.DateTime etd;
        
        public calculateCostAndEstimatedTimeResponse() {
        }
        
        public calculateCostAndEstimatedTimeResponse(decimal cost, decimal gstCharge, decimal fuelSurcharge, decimal securitySurcharge, decimal transitWarrantyCharge, decimal transitWarrantyValue, decimal riskWarrantyCharge, decimal riskWarrantyValue, System.DateTime eta, System.DateTime etd) {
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
}

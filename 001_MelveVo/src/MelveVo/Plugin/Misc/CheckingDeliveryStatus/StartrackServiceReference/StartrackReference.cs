namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConsignmentDetailRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/Consignment/v1", IsWrapped=true)]
    public partial class getConsignmentDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Consignment/v1", Order=0)]
        public TransactionHeaderType header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Consignment/v1", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("consignmentId")]
        public string[] consignmentId;
        
        public getConsignmentDetailsRequest() {
        }
        
        public getConsignmentDetailsRequest(TransactionHeaderType header, string[] consignmentId) {
            this.header = header;
            this.consignmentId = consignmentId;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getConsignmentDetailResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/Consignment/v1", IsWrapped=true)]
    public partial class getConsignmentDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Consignment/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("consignment")]
        public consignmentType[] consignment;
        
        public getConsignmentDetailsResponse() {
        }
        
        public getConsignmentDetailsResponse(consignmentType[] consignment) {
            this.consignment = consignment;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="serviceCodeComplex", Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1")]
    public partial class serviceCodeComplex1 : serviceCodeComplex {
        
        private System.DateTime lastUpdatedField;
        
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

        private bool lastUpdatedFieldSpecified;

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

        private string lock_seqField;

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string lock_seq {
            get {
                return this.lock_seqField;
            }
            set {
                this.lock_seqField = value;
                this.RaisePropertyChanged("lock_seq");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(serviceCodeComplex1))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Primitives/v1")]
    public partial class serviceCodeComplex : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string serviceCodeField;
        
        private string serviceDescriptionField;
        
        private string serviceClassField;
        
        private string serviceTypeField;
        
        private string serviceRankField;
        
        private bool publiclyViewableField;
        
        private bool publiclyViewableFieldSpecified;
        
        private bool isDefaultField;
        
        private bool isDefaultFieldSpecified;
        
        private string sortOrderField;
        
        private string transportTypeField;
        
        private string tLabelTextField;
        
        private string fastServiceCodeField;
        
        private bool newProductField;
        
        private bool newProductFieldSpecified;
        
        private string applicabilityField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serviceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
                this.RaisePropertyChanged("serviceCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string serviceDescription {
            get {
                return this.serviceDescriptionField;
            }
            set {
                this.serviceDescriptionField = value;
                this.RaisePropertyChanged("serviceDescription");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string serviceClass {
            get {
                return this.serviceClassField;
            }
            set {
                this.serviceClassField = value;
                this.RaisePropertyChanged("serviceClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string serviceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
                this.RaisePropertyChanged("serviceType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string serviceRank {
            get {
                return this.serviceRankField;
            }
            set {
                this.serviceRankField = value;
                this.RaisePropertyChanged("serviceRank");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool publiclyViewable {
            get {
                return this.publiclyViewableField;
            }
            set {
                this.publiclyViewableField = value;
                this.RaisePropertyChanged("publiclyViewable");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool publiclyViewableSpecified {
            get {
                return this.publiclyViewableFieldSpecified;
            }
            set {
                this.publiclyViewableFieldSpecified = value;
                this.RaisePropertyChanged("publiclyViewableSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool isDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
                this.RaisePropertyChanged("isDefault");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDefaultSpecified {
            get {
                return this.isDefaultFieldSpecified;
            }
            set {
                this.isDefaultFieldSpecified = value;
                this.RaisePropertyChanged("isDefaultSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=7)]
        public string sortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
                this.RaisePropertyChanged("sortOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string transportType {
            get {
                return this.transportTypeField;
            }
            set {
                this.transportTypeField = value;
                this.RaisePropertyChanged("transportType");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string tLabelText {
            get {
                return this.tLabelTextField;
            }
            set {
                this.tLabelTextField = value;
                this.RaisePropertyChanged("tLabelText");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string fastServiceCode {
            get {
                return this.fastServiceCodeField;
            }
            set {
                this.fastServiceCodeField = value;
                this.RaisePropertyChanged("fastServiceCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool newProduct {
            get {
                return this.newProductField;
            }
            set {
                this.newProductField = value;
                this.RaisePropertyChanged("newProduct");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool newProductSpecified {
            get {
                return this.newProductFieldSpecified;
            }
            set {
                this.newProductFieldSpecified = value;
                this.RaisePropertyChanged("newProductSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string applicability {
            get {
                return this.applicabilityField;
            }
            set {
                this.applicabilityField = value;
                this.RaisePropertyChanged("applicability");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getServiceCodesRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped=true)]
    public partial class getServiceCodesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=0)]
        public tp_TransactionHeaderType header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=1)]
        public string code;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=2)]
        public System.DateTime lastUpdated;
        
        public getServiceCodesRequest() {
        }
        
        public getServiceCodesRequest(tp_TransactionHeaderType header, string code, System.DateTime lastUpdated) {
            this.header = header;
            this.code = code;
            this.lastUpdated = lastUpdated;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getServiceCodesResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped=true)]
    public partial class getServiceCodesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("codes")]
        public serviceCodeComplex1[] codes;
        
        public getServiceCodesResponse() {
        }
        
        public getServiceCodesResponse(serviceCodeComplex1[] codes) {
            this.codes = codes;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Booking/v1")]
    public partial class pickupBookingType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string serviceCodeField;
        
        private string payerAccountNoField;
        
        private string bookingSourceField;
        
        private string consignmentIdField;
        
        private bool isPrePaidField;
        
        private bool isPrePaidFieldSpecified;
        
        private pickupLocationDetailsType pickupDetailsField;
        
        private pickupLocationDetailsType deliveryDetailsField;
        
        private string[] specialInstructionsField;
        
        private System.DateTime pickupDateField;
        
        private bool pickupDateFieldSpecified;
        
        private System.DateTime timeReadyField;
        
        private bool timeReadyFieldSpecified;
        
        private System.DateTime timeClosingField;
        
        private bool connoteRequiredField;
        
        private bool connoteRequiredFieldSpecified;
        
        private bool isPrivateAddressField;
        
        private bool isPrivateAddressFieldSpecified;
        
        private bool branchPrintLabelsField;
        
        private bool branchPrintLabelsFieldSpecified;
        
        private string costCentreField;
        
        private string employeeIDField;
        
        private string purchaseOrderField;
        
        private pickupFreightItemGroupType[] pickupFreightItemsField;
        
        private decimal heaviestItemWeightField;
        
        private bool heaviestItemWeightFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string serviceCode {
            get {
                return this.serviceCodeField;
            }
            set {
                this.serviceCodeField = value;
                this.RaisePropertyChanged("serviceCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string payerAccountNo {
            get {
                return this.payerAccountNoField;
            }
            set {
                this.payerAccountNoField = value;
                this.RaisePropertyChanged("payerAccountNo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string bookingSource {
            get {
                return this.bookingSourceField;
            }
            set {
                this.bookingSourceField = value;
                this.RaisePropertyChanged("bookingSource");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string consignmentId {
            get {
                return this.consignmentIdField;
            }
            set {
                this.consignmentIdField = value;
                this.RaisePropertyChanged("consignmentId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool isPrePaid {
            get {
                return this.isPrePaidField;
            }
            set {
                this.isPrePaidField = value;
                this.RaisePropertyChanged("isPrePaid");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPrePaidSpecified {
            get {
                return this.isPrePaidFieldSpecified;
            }
            set {
                this.isPrePaidFieldSpecified = value;
                this.RaisePropertyChanged("isPrePaidSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public pickupLocationDetailsType pickupDetails {
            get {
                return this.pickupDetailsField;
            }
            set {
                this.pickupDetailsField = value;
                this.RaisePropertyChanged("pickupDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public pickupLocationDetailsType deliveryDetails {
            get {
                return this.deliveryDetailsField;
            }
            set {
                this.deliveryDetailsField = value;
                this.RaisePropertyChanged("deliveryDetails");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("specialInstructions", Order=7)]
        public string[] specialInstructions {
            get {
                return this.specialInstructionsField;
            }
            set {
                this.specialInstructionsField = value;
                this.RaisePropertyChanged("specialInstructions");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=8)]
        public System.DateTime pickupDate {
            get {
                return this.pickupDateField;
            }
            set {
                this.pickupDateField = value;
                this.RaisePropertyChanged("pickupDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pickupDateSpecified {
            get {
                return this.pickupDateFieldSpecified;
            }
            set {
                this.pickupDateFieldSpecified = value;
                this.RaisePropertyChanged("pickupDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=9)]
        public System.DateTime timeReady {
            get {
                return this.timeReadyField;
            }
            set {
                this.timeReadyField = value;
                this.RaisePropertyChanged("timeReady");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeReadySpecified {
            get {
                return this.timeReadyFieldSpecified;
            }
            set {
                this.timeReadyFieldSpecified = value;
                this.RaisePropertyChanged("timeReadySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=10)]
        public System.DateTime timeClosing {
            get {
                return this.timeClosingField;
            }
            set {
                this.timeClosingField = value;
                this.RaisePropertyChanged("timeClosing");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool connoteRequired {
            get {
                return this.connoteRequiredField;
            }
            set {
                this.connoteRequiredField = value;
                this.RaisePropertyChanged("connoteRequired");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connoteRequiredSpecified {
            get {
                return this.connoteRequiredFieldSpecified;
            }
            set {
                this.connoteRequiredFieldSpecified = value;
                this.RaisePropertyChanged("connoteRequiredSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool isPrivateAddress {
            get {
                return this.isPrivateAddressField;
            }
            set {
                this.isPrivateAddressField = value;
                this.RaisePropertyChanged("isPrivateAddress");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPrivateAddressSpecified {
            get {
                return this.isPrivateAddressFieldSpecified;
            }
            set {
                this.isPrivateAddressFieldSpecified = value;
                this.RaisePropertyChanged("isPrivateAddressSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool branchPrintLabels {
            get {
                return this.branchPrintLabelsField;
            }
            set {
                this.branchPrintLabelsField = value;
                this.RaisePropertyChanged("branchPrintLabels");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool branchPrintLabelsSpecified {
            get {
                return this.branchPrintLabelsFieldSpecified;
            }
            set {
                this.branchPrintLabelsFieldSpecified = value;
                this.RaisePropertyChanged("branchPrintLabelsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string costCentre {
            get {
                return this.costCentreField;
            }
            set {
                this.costCentreField = value;
                this.RaisePropertyChanged("costCentre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string employeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
                this.RaisePropertyChanged("employeeID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string purchaseOrder {
            get {
                return this.purchaseOrderField;
            }
            set {
                this.purchaseOrderField = value;
                this.RaisePropertyChanged("purchaseOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pickupFreightItems", Order=17)]
        public pickupFreightItemGroupType[] pickupFreightItems {
            get {
                return this.pickupFreightItemsField;
            }
            set {
                this.pickupFreightItemsField = value;
                this.RaisePropertyChanged("pickupFreightItems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public decimal heaviestItemWeight {
            get {
                return this.heaviestItemWeightField;
            }
            set {
                this.heaviestItemWeightField = value;
                this.RaisePropertyChanged("heaviestItemWeight");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heaviestItemWeightSpecified {
            get {
                return this.heaviestItemWeightFieldSpecified;
            }
            set {
                this.heaviestItemWeightFieldSpecified = value;
                this.RaisePropertyChanged("heaviestItemWeightSpecified");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Booking/v1")]
    public partial class pickupLocationDetailsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string companyNameField;
        
        private string contactNameField;
        
        private string contactPhoneField;
        
        private string contactMobilePhoneField;
        
        private string contactEmailAddressField;
        
        private string contactPointField;
        
        private addressComplex locationDetailsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string companyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("companyName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string contactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
                this.RaisePropertyChanged("contactName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string contactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
                this.RaisePropertyChanged("contactPhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string contactMobilePhone {
            get {
                return this.contactMobilePhoneField;
            }
            set {
                this.contactMobilePhoneField = value;
                this.RaisePropertyChanged("contactMobilePhone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string contactEmailAddress {
            get {
                return this.contactEmailAddressField;
            }
            set {
                this.contactEmailAddressField = value;
                this.RaisePropertyChanged("contactEmailAddress");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string contactPoint {
            get {
                return this.contactPointField;
            }
            set {
                this.contactPointField = value;
                this.RaisePropertyChanged("contactPoint");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public addressComplex locationDetails {
            get {
                return this.locationDetailsField;
            }
            set {
                this.locationDetailsField = value;
                this.RaisePropertyChanged("locationDetails");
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
}

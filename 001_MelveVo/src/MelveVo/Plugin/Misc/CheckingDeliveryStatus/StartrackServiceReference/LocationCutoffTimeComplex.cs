namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Primitives/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class locationCutoffTimeComplex : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string serviceCodeField;
        
        private string suburbNameField;
        
        private string postCodeField;
        
        private string nearestDepotCodeField;
        
        private System.DateTime regularCutoffTimeField;
        
        private System.DateTime oversizeCutoffTimeField;
        
        private System.DateTime lateCutOffTimeField;
        
        private string localTimezoneField;
        
        private decimal lateSurchargeField;
        
        private bool auspostLodgementField;
        
        private bool auspostLodgementFieldSpecified;
        
        private bool agentLodgementField;
        
        private bool agentLodgementFieldSpecified;
        
        private string oversizeDimensionField;
        
        private decimal oversizeWeightField;
        
        private bool oversizeWeightFieldSpecified;
        
        private string maxDimensionField;
        
        private decimal maxWeightField;
        
        private bool maxWeightFieldSpecified;
        
        private System.DateTime nextBusinessDayField;
        
        private bool nextBusinessDayFieldSpecified;
        
        private System.DateTime currentTimeAtLocationField;
        
        private bool currentTimeAtLocationFieldSpecified;
        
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
        public string suburbName {
            get {
                return this.suburbNameField;
            }
            set {
                this.suburbNameField = value;
                this.RaisePropertyChanged("suburbName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string postCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
                this.RaisePropertyChanged("postCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nearestDepotCode {
            get {
                return this.nearestDepotCodeField;
            }
            set {
                this.nearestDepotCodeField = value;
                this.RaisePropertyChanged("nearestDepotCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=4)]
        public System.DateTime regularCutoffTime {
            get {
                return this.regularCutoffTimeField;
            }
            set {
                this.regularCutoffTimeField = value;
                this.RaisePropertyChanged("regularCutoffTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=5)]
        public System.DateTime oversizeCutoffTime {
            get {
                return this.oversizeCutoffTimeField;
            }
            set {
                this.oversizeCutoffTimeField = value;
                this.RaisePropertyChanged("oversizeCutoffTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=6)]
        public System.DateTime lateCutOffTime {
            get {
                return this.lateCutOffTimeField;
            }
            set {
                this.lateCutOffTimeField = value;
                this.RaisePropertyChanged("lateCutOffTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string localTimezone {
            get {
                return this.localTimezoneField;
            }
            set {
                this.localTimezoneField = value;
                this.RaisePropertyChanged("localTimezone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal lateSurcharge {
            get {
                return this.lateSurchargeField;
            }
            set {
                this.lateSurchargeField = value;
                this.RaisePropertyChanged("lateSurcharge");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool auspostLodgement {
            get {
                return this.auspostLodgementField;
            }
            set {
                this.auspostLodgementField = value;
                this.RaisePropertyChanged("auspostLodgement");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auspostLodgementSpecified {
            get {
                return this.auspostLodgementFieldSpecified;
            }
            set {
                this.auspostLodgementFieldSpecified = value;
                this.RaisePropertyChanged("auspostLodgementSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool agentLodgement {
            get {
                return this.agentLodgementField;
            }
            set {
                this.agentLodgementField = value;
                this.RaisePropertyChanged("agentLodgement");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool agentLodgementSpecified {
            get {
                return this.agentLodgementFieldSpecified;
            }
            set {
                this.agentLodgementFieldSpecified = value;
                this.RaisePropertyChanged("agentLodgementSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=11)]
        public string oversizeDimension {
            get {
                return this.oversizeDimensionField;
            }
            set {
                this.oversizeDimensionField = value;
                this.RaisePropertyChanged("oversizeDimension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal oversizeWeight {
            get {
                return this.oversizeWeightField;
            }
            set {
                this.oversizeWeightField = value;
                this.RaisePropertyChanged("oversizeWeight");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool oversizeWeightSpecified {
            get {
                return this.oversizeWeightFieldSpecified;
            }
            set {
                this.oversizeWeightFieldSpecified = value;
                this.RaisePropertyChanged("oversizeWeightSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=13)]
        public string maxDimension {
            get {
                return this.maxDimensionField;
            }
            set {
                this.maxDimensionField = value;
                this.RaisePropertyChanged("maxDimension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public decimal maxWeight {
            get {
                return this.maxWeightField;
            }
            set {
                this.maxWeightField = value;
                this.RaisePropertyChanged("maxWeight");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maxWeightSpecified {
            get {
                return this.maxWeightFieldSpecified;
            }
            set {
                this.maxWeightFieldSpecified = value;
                this.RaisePropertyChanged("maxWeightSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=15)]
        public System.DateTime nextBusinessDay {
            get {
                return this.nextBusinessDayField;
            }
            set {
                this.nextBusinessDayField = value;
                this.RaisePropertyChanged("nextBusinessDay");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nextBusinessDaySpecified {
            get {
                return this.nextBusinessDayFieldSpecified;
            }
            set {
                this.nextBusinessDayFieldSpecified = value;
                this.RaisePropertyChanged("nextBusinessDaySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=16)]
        public System.DateTime currentTimeAtLocation {
            get {
                return this.currentTimeAtLocationField;
            }
            set {
                this.currentTimeAtLocationField = value;
                this.RaisePropertyChanged("currentTimeAtLocation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentTimeAtLocationSpecified {
            get {
                return this.currentTimeAtLocationFieldSpecified;
            }
            set {
                this.currentTimeAtLocationFieldSpecified = value;
                this.RaisePropertyChanged("currentTimeAtLocationSpecified");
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

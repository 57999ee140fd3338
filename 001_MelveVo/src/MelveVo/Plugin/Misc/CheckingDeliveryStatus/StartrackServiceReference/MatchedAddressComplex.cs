namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Primitives/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class matchedAddressComplex : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string[] addressLineField;
        
        private string suburbOrLocationField;
        
        private string stateField;
        
        private string postCodeField;
        
        private string countryField;
        
        private delliveryPointComplex deliveryPointField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("addressLine", Order=1)]
        public string[] addressLine {
            get {
                return this.addressLineField;
            }
            set {
                this.addressLineField = value;
                this.RaisePropertyChanged("addressLine");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string suburbOrLocation {
            get {
                return this.suburbOrLocationField;
            }
            set {
                this.suburbOrLocationField = value;
                this.RaisePropertyChanged("suburbOrLocation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=4)]
        public string postCode {
            get {
                return this.postCodeField;
            }
            set {
                this.postCodeField = value;
                this.RaisePropertyChanged("postCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public delliveryPointComplex deliveryPoint {
            get {
                return this.deliveryPointField;
            }
            set {
                this.deliveryPointField = value;
                this.RaisePropertyChanged("deliveryPoint");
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

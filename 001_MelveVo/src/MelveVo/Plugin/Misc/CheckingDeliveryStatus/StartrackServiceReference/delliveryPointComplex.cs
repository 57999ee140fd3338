namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/Primitives/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class delliveryPointComplex : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string dpIdField;
        
        private string longitudeField;
        
        private string latitudeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string dpId {
            get {
                return this.dpIdField;
            }
            set {
                this.dpIdField = value;
                this.RaisePropertyChanged("dpId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("longitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("latitude");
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

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class choiceType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime despatchDateField;
        
        private bool despatchDateFieldSpecified;
        
        private System.DateTime arrivalDateField;
        
        private bool arrivalDateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime despatchDate {
            get {
                return this.despatchDateField;
            }
            set {
                this.despatchDateField = value;
                this.RaisePropertyChanged("despatchDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool despatchDateSpecified {
            get {
                return this.despatchDateFieldSpecified;
            }
            set {
                this.despatchDateFieldSpecified = value;
                this.RaisePropertyChanged("despatchDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=1)]
        public System.DateTime arrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
                this.RaisePropertyChanged("arrivalDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool arrivalDateSpecified {
            get {
                return this.arrivalDateFieldSpecified;
            }
            set {
                this.arrivalDateFieldSpecified = value;
                this.RaisePropertyChanged("arrivalDateSpecified");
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

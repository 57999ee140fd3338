namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34209")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/FreightProcessing/v1")]
    public class senderType : object, System.ComponentModel.INotifyPropertyChanged
    {

        private string[] nameField;

        private string accountNumberField;

        private contactDetailsComplex[] contactDetailsField;

        private string idField;

        private string shortNameField;

        [System.Xml.Serialization.XmlElementAttribute("name", Order = 0)]
        public string[] name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
                RaisePropertyChanged(d.a("", 57705));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string accountNumber
        {
            get
            {
                return this.accountNumberField;
            }
            set
            {
                this.accountNumberField = value;
                RaisePropertyChanged(d.a("", 59682));
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("contactDetails", Order = 2)]
        public contactDetailsComplex[] contactDetails
        {
            get
            {
                return this.contactDetailsField;
            }
            set
            {
                this.contactDetailsField = value;
                RaisePropertyChanged(d.a("", 57590));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
                RaisePropertyChanged(d.a("", 63573));
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName
        {
            get
            {
                return this.shortNameField;
            }
            set
            {
                this.shortNameField = value;
                RaisePropertyChanged(d.a("", 58878));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

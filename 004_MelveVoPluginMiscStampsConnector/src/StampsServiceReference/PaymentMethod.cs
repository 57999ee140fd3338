#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class PaymentMethod {
        
        private DefaultPaymentMethodTypeOptions[] defaultPaymentField;
        
        private BillingMethod billingMethodField;
        
        private bool billingMethodFieldSpecified;
        
        private string bankNameField;
        
        private System.Nullable<CreditCardType> creditCardTypeField;
        
        private bool creditCardTypeFieldSpecified;
        
        private string last4Field;
        
        private string paymentMethodIdField;
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public DefaultPaymentMethodTypeOptions[] DefaultPayment {
            get {
                return this.defaultPaymentField;
            }
            set {
                this.defaultPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public BillingMethod BillingMethod {
            get {
                return this.billingMethodField;
            }
            set {
                this.billingMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BillingMethodSpecified {
            get {
                return this.billingMethodFieldSpecified;
            }
            set {
                this.billingMethodFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<CreditCardType> CreditCardType {
            get {
                return this.creditCardTypeField;
            }
            set {
                this.creditCardTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreditCardTypeSpecified {
            get {
                return this.creditCardTypeFieldSpecified;
            }
            set {
                this.creditCardTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Last4 {
            get {
                return this.last4Field;
            }
            set {
                this.last4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string PaymentMethodId {
            get {
                return this.paymentMethodIdField;
            }
            set {
                this.paymentMethodIdField = value;
            }
        }
    }
}

#pragma warning restore CS1591

#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class AchAccount {
        
        private AchAccountType achAccountTypeField;
        
        private string bankNameField;
        
        private string accountNumberField;
        
        private string routeIDField;
        
        private string accountHolderNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AchAccountType AchAccountType {
            get {
                return this.achAccountTypeField;
            }
            set {
                this.achAccountTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AccountNumber {
            get {
                return this.accountNumberField;
            }
            set {
                this.accountNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RouteID {
            get {
                return this.routeIDField;
            }
            set {
                this.routeIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AccountHolderName {
            get {
                return this.accountHolderNameField;
            }
            set {
                this.accountHolderNameField = value;
            }
        }
    }
}

#pragma warning restore CS1591

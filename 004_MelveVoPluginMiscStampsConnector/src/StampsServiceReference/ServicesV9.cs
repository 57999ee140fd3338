#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class ServicesV9 {
        
        private ServiceType serviceTypeField;
        
        private decimal amountField;
        
        private int cubicPricingTierField;
        
        private bool isMetroRateField;
        
        private Carrier carrierField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ServiceType ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int CubicPricingTier {
            get {
                return this.cubicPricingTierField;
            }
            set {
                this.cubicPricingTierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool IsMetroRate {
            get {
                return this.isMetroRateField;
            }
            set {
                this.isMetroRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Carrier Carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
    }
}

#pragma warning restore CS1591

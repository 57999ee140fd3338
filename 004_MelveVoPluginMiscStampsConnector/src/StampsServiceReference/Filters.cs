#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class Filters {
        
        private System.Nullable<System.DateTime> printDateMinField;
        
        private System.Nullable<System.DateTime> printDateMaxField;
        
        private bool printDateMaxFieldSpecified;
        
        private SearchFor[] searchCriteriaField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> PrintDateMin {
            get {
                return this.printDateMinField;
            }
            set {
                this.printDateMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> PrintDateMax {
            get {
                return this.printDateMaxField;
            }
            set {
                this.printDateMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrintDateMaxSpecified {
            get {
                return this.printDateMaxFieldSpecified;
            }
            set {
                this.printDateMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public SearchFor[] SearchCriteria {
            get {
                return this.searchCriteriaField;
            }
            set {
                this.searchCriteriaField = value;
            }
        }
    }
}

#pragma warning restore CS1591

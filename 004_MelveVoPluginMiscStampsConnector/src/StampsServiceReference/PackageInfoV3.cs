#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class PackageInfoV3 {
        
        private PackageTypeV8 packageTypeField;
        
        private int numberOfLabelsField;
        
        private double weightLbField;
        
        private double weightOzField;
        
        public PackageInfoV3() {
            this.weightLbField = 0D;
            this.weightOzField = 0D;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PackageTypeV8 PackageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int NumberOfLabels {
            get {
                return this.numberOfLabelsField;
            }
            set {
                this.numberOfLabelsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightLb {
            get {
                return this.weightLbField;
            }
            set {
                this.weightLbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.ComponentModel.DefaultValueAttribute(0D)]
        public double WeightOz {
            get {
                return this.weightOzField;
            }
            set {
                this.weightOzField = value;
            }
        }
    }
}

#pragma warning restore CS1591

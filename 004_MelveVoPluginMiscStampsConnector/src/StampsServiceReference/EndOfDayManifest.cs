#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class EndOfDayManifest {
        
        private PickupCarrier pickupCarrierField;
        
        private ManifestType manifestTypeField;
        
        private string manifestIdField;
        
        private string manifestUrlField;
        
        private ContainerLabelV1[] containerLabelsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PickupCarrier PickupCarrier {
            get {
                return this.pickupCarrierField;
            }
            set {
                this.pickupCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManifestType ManifestType {
            get {
                return this.manifestTypeField;
            }
            set {
                this.manifestTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ManifestId {
            get {
                return this.manifestIdField;
            }
            set {
                this.manifestIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ManifestUrl {
            get {
                return this.manifestUrlField;
            }
            set {
                this.manifestUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public ContainerLabelV1[] ContainerLabels {
            get {
                return this.containerLabelsField;
            }
            set {
                this.containerLabelsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class ContainerLabelV1 {
        
        private string containerTrackingNumberField;
        
        private string containerUrlField;
        
        private System.Guid stampsTxIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ContainerTrackingNumber {
            get {
                return this.containerTrackingNumberField;
            }
            set {
                this.containerTrackingNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ContainerUrl {
            get {
                return this.containerUrlField;
            }
            set {
                this.containerUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.Guid StampsTxId {
            get {
                return this.stampsTxIdField;
            }
            set {
                this.stampsTxIdField = value;
            }
        }
    }
}

#pragma warning restore CS1591

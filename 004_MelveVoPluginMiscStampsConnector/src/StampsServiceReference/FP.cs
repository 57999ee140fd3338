#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class FP {
        
        private byte[] fP1Field;
        
        private byte[] fP2Field;
        
        private byte[] fP3Field;
        
        private byte[] fP4Field;
        
        private byte[] fP5Field;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] FP1 {
            get {
                return this.fP1Field;
            }
            set {
                this.fP1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] FP2 {
            get {
                return this.fP2Field;
            }
            set {
                this.fP2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=2)]
        public byte[] FP3 {
            get {
                return this.fP3Field;
            }
            set {
                this.fP3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=3)]
        public byte[] FP4 {
            get {
                return this.fP4Field;
            }
            set {
                this.fP4Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=4)]
        public byte[] FP5 {
            get {
                return this.fP5Field;
            }
            set {
                this.fP5Field = value;
            }
        }
    }
}

#pragma warning restore CS1591

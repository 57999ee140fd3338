#pragma warning disable CS1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class IndiciumData {
        
        private byte[] iBIField;
        
        private byte[] iBILiteField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=0)]
        public byte[] IBI {
            get {
                return this.iBIField;
            }
            set {
                this.iBIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=1)]
        public byte[] IBILite {
            get {
                return this.iBILiteField;
            }
            set {
                this.iBILiteField = value;
            }
        }
    }
}

#pragma warning restore CS1591

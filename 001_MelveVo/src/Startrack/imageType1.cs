using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Startrack
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "imageType", Namespace = "http://startrackexpress/Common/FreightDespatching/v1")]
    [DebuggerStepThroughAttribute()]
    public partial class imageType1 : imageType
    {

        private string typeField;

        private string signatoryNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string signatoryName
        {
            get
            {
                return this.signatoryNameField;
            }
            set
            {
                this.signatoryNameField = value;
            }
        }
    }
}

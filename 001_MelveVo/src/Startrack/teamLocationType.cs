using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Startrack
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://startrackexpress/Common/FreightProcessing/v1")]
    [DebuggerStepThroughAttribute()]
    public partial class teamLocationType
    {

        private string prim_air_depotField;

        private string secnd_air_depotField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string prim_air_depot
        {
            get
            {
                return this.prim_air_depotField;
            }
            set
            {
                this.prim_air_depotField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string secnd_air_depot
        {
            get
            {
                return this.secnd_air_depotField;
            }
            set
            {
                this.secnd_air_depotField = value;
            }
        }
    }
}

using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Startrack
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "getConsignmentDetailResponse", WrapperNamespace = "http://startrackexpress/Common/actions/externals/Consignment/v1", IsWrapped = true)]
    public partial class getConsignmentDetailsResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/Consignment/v1", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("consignment")]
        public consignmentType[] consignment;

        public getConsignmentDetailsResponse()
        {
        }

        public getConsignmentDetailsResponse(consignmentType[] consignment)
        {
            this.consignment = consignment;
        }
    }
}

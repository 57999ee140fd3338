using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace Startrack
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName = "getConsignmentDetailRequest", WrapperNamespace = "http://startrackexpress/Common/actions/externals/Consignment/v1", IsWrapped = true)]
    public partial class getConsignmentDetailsRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/Consignment/v1", Order = 0)]
        public TransactionHeaderType header;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/Consignment/v1", Order = 1)]
        [System.Xml.Serialization.XmlElementAttribute("consignmentId")]
        public string[] consignmentId;

        public getConsignmentDetailsRequest()
        {
        }

        public getConsignmentDetailsRequest(TransactionHeaderType header, string[] consignmentId)
        {
            this.header = header;
            this.consignmentId = consignmentId;
        }
    }
}

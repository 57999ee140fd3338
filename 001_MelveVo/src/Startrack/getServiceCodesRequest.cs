using System;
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
    [MessageContractAttribute(WrapperName = "getServiceCodesRequest", WrapperNamespace = "http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped = true)]
    public partial class getServiceCodesRequest
    {

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/MasterData/v1", Order = 0)]
        public tp_TransactionHeaderType header;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/MasterData/v1", Order = 1)]
        public string code;

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/MasterData/v1", Order = 2)]
        public System.DateTime lastUpdated;

        public getServiceCodesRequest()
        {
        }

        public getServiceCodesRequest(tp_TransactionHeaderType header, string code, System.DateTime lastUpdated)
        {
            this.header = header;
            this.code = code;
            this.lastUpdated = lastUpdated;
        }
    }
}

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
    [MessageContractAttribute(WrapperName = "getServiceCodesResponse", WrapperNamespace = "http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped = true)]
    public partial class getServiceCodesResponse
    {

        [MessageBodyMemberAttribute(Namespace = "http://startrackexpress/Common/actions/externals/MasterData/v1", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("codes")]
        public serviceCodeComplex1[] codes;

        public getServiceCodesResponse()
        {
        }

        public getServiceCodesResponse(serviceCodeComplex1[] codes)
        {
            this.codes = codes;
        }
    }
}

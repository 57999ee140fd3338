namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validateAddressRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped=true)]
    public partial class validateAddressRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=0)]
        public tp_TransactionHeaderType header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=1)]
        public addressComplex address;
        
        public validateAddressRequest() {
        }
        
        public validateAddressRequest(tp_TransactionHeaderType header, addressComplex address) {
            this.header = header;
            this.address = address;
        }
    }
}

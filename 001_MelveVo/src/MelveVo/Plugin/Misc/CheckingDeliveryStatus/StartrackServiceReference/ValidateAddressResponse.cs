namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validateAddressResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/MasterData/v1", IsWrapped=true)]
    public partial class validateAddressResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=0)]
        public bool exactMatchFound;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/MasterData/v1", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("matchedAddress")]
        public matchedAddressComplex[] matchedAddress;
        
        public validateAddressResponse() {
        }
        
        public validateAddressResponse(bool exactMatchFound, matchedAddressComplex[] matchedAddress) {
            this.exactMatchFound = exactMatchFound;
            this.matchedAddress = matchedAddress;
        }
    }
}

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateEstimatedTimeResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public partial class calculateEstimatedTimeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public System.DateTime eta;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public System.DateTime etd;
        
        public calculateEstimatedTimeResponse() {
        }
        
        public calculateEstimatedTimeResponse(System.DateTime eta, System.DateTime etd) {
            this.eta = eta;
            this.etd = etd;
        }
    }
}

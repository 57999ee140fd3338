namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPickupCutoffTimesRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/Booking/v1", IsWrapped=true)]
    public partial class getPickupCutoffTimesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Booking/v1", Order=0)]
        public TransactionHeaderType header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Booking/v1", Order=1)]
        public pickupCutoffTime pickupCutoffParameters;
        
        public getPickupCutoffTimesRequest() {
        }
        
        public getPickupCutoffTimesRequest(TransactionHeaderType header, pickupCutoffTime pickupCutoffParameters) {
            this.header = header;
            this.pickupCutoffParameters = pickupCutoffParameters;
        }
    }
}

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getPickupCutoffTimesResponse", WrapperNamespace="http://startrackexpress/Common/actions/externals/Booking/v1", IsWrapped=true)]
    public partial class getPickupCutoffTimesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/Booking/v1", Order=0)]
        public locationCutoffTimeComplex pickupCutoffDetails;
        
        public getPickupCutoffTimesResponse() {
        }
        
        public getPickupCutoffTimesResponse(locationCutoffTimeComplex pickupCutoffDetails) {
            this.pickupCutoffDetails = pickupCutoffDetails;
        }
    }
}

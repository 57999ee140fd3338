namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.StartrackServiceReference {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="calculateEstimatedTimeRequest", WrapperNamespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", IsWrapped=true)]
    public partial class calculateEstimatedTimeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=0)]
        public TransactionHeaderType header;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=1)]
        public ExtLocationDetailsType senderLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=2)]
        public ExtLocationDetailsType receiverLocation;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=3)]
        public string serviceCode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=4)]
        public choiceType choice;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://startrackexpress/Common/actions/externals/FreightCalculation/v1", Order=5)]
        public bool validateAddress;
        
        public calculateEstimatedTimeRequest() {
        }
        
        public calculateEstimatedTimeRequest(TransactionHeaderType header, ExtLocationDetailsType senderLocation, ExtLocationDetailsType receiverLocation, string serviceCode, choiceType choice, bool validateAddress) {
            this.header = header;
            this.senderLocation = senderLocation;
            this.receiverLocation = receiverLocation;
            this.serviceCode = serviceCode;
            this.choice = choice;
            this.validateAddress = validateAddress;
        }
    }
}

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="ModifyCarrierPickupResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class ModifyCarrierPickupResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string PickupDate;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public string PickUpDayOfWeek;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string ConfirmationNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public string PickupStatus;
        
        public ModifyCarrierPickupResponse()
        {
        }
        
        public ModifyCarrierPickupResponse(string Authenticator, string PickupDate, string PickUpDayOfWeek, string ConfirmationNumber, string PickupStatus)
        {
            this.Authenticator = Authenticator;
            this.PickupDate = PickupDate;
            this.PickUpDayOfWeek = PickUpDayOfWeek;
            this.ConfirmationNumber = ConfirmationNumber;
            this.PickupStatus = PickupStatus;
        }
    }
}

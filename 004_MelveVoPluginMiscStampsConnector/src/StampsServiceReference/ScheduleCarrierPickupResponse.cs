namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="ScheduleCarrierPickupResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class ScheduleCarrierPickupResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string PickupDate;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public string PickUpDayOfWeek;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string ConfirmationNumber;
        
        public ScheduleCarrierPickupResponse()
        {
        }
        
        public ScheduleCarrierPickupResponse(string Authenticator, string PickupDate, string PickUpDayOfWeek, string ConfirmationNumber)
        {
            this.Authenticator = Authenticator;
            this.PickupDate = PickupDate;
            this.PickUpDayOfWeek = PickUpDayOfWeek;
            this.ConfirmationNumber = ConfirmationNumber;
        }
    }
}

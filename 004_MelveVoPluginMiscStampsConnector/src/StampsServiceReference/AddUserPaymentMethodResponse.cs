namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="AddUserPaymentMethodResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class AddUserPaymentMethodResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string PaymentMethodID;
        
        public AddUserPaymentMethodResponse()
        {
        }
        
        public AddUserPaymentMethodResponse(string Authenticator, string PaymentMethodID)
        {
            this.Authenticator = Authenticator;
            this.PaymentMethodID = PaymentMethodID;
        }
    }
}

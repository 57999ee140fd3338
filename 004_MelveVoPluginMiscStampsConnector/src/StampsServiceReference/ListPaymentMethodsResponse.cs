namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="ListPaymentMethodsResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class ListPaymentMethodsResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.PaymentMethod[] PaymentMethods;
        
        public ListPaymentMethodsResponse()
        {
        }
        
        public ListPaymentMethodsResponse(string Authenticator, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.PaymentMethod[] PaymentMethods)
        {
            this.Authenticator = Authenticator;
            this.PaymentMethods = PaymentMethods;
        }
    }
}

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="GetRatesResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetRatesResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Rate")]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.RateV26[] Rates;
        
        public GetRatesResponse()
        {
        }
        
        public GetRatesResponse(string Authenticator, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.RateV26[] Rates)
        {
            this.Authenticator = Authenticator;
            this.Rates = Rates;
        }
    }
}

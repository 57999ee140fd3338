namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="CreateManifestResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CreateManifestResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string IntegratorTxID;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.EndOfDayManifest[] EndOfDayManifests;
        
        public CreateManifestResponse()
        {
        }
        
        public CreateManifestResponse(string Authenticator, string IntegratorTxID, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.EndOfDayManifest[] EndOfDayManifests)
        {
            this.Authenticator = Authenticator;
            this.IntegratorTxID = IntegratorTxID;
            this.EndOfDayManifests = EndOfDayManifests;
        }
    }
}

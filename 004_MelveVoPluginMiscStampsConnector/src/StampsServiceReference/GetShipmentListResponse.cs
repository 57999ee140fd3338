namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="GetShipmentListResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetShipmentListResponse
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string ShipmentListToken;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public int TotalPages;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.ShipmentV20[] Shipments;
        
        public GetShipmentListResponse()
        {
        }
        
        public GetShipmentListResponse(string Authenticator, string ShipmentListToken, int TotalPages, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.ShipmentV20[] Shipments)
        {
            this.Authenticator = Authenticator;
            this.ShipmentListToken = ShipmentListToken;
            this.TotalPages = TotalPages;
            this.Shipments = Shipments;
        }
    }
}

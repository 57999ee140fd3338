namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="CancelCarrierPickup", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CancelCarrierPickupRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string ConfirmationNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.ComponentModel.DefaultValueAttribute(MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Carrier.Usps)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Carrier Carrier;
        
        public CancelCarrierPickupRequest()
        {
        }
        
        public CancelCarrierPickupRequest(object Item, string ConfirmationNumber, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Carrier Carrier)
        {
            this.Item = Item;
            this.ConfirmationNumber = ConfirmationNumber;
            this.Carrier = Carrier;
        }
    }
}

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="ScheduleCarrierPickup", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class ScheduleCarrierPickupRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.CarrierPickupContactInformation ContactInformation;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.CarrierPickupAddress Address;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.CarrierPickupPackageInformation PackageInformation;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        [System.ComponentModel.DefaultValueAttribute(MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Carrier.Usps)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Carrier Carrier;
        
        public ScheduleCarrierPickupRequest()
        {
        }
        
        public ScheduleCarrierPickupRequest(object Item, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.CarrierPickupContactInformation ContactInformation, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.CarrierPickupAddress Address, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.CarrierPickupPackageInformation PackageInformation, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Carrier Carrier)
        {
            this.Item = Item;
            this.ContactInformation = ContactInformation;
            this.Address = Address;
            this.PackageInformation = PackageInformation;
            this.Carrier = Carrier;
        }
    }
}

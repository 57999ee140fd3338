namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="AddUserPaymentMethod", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class AddUserPaymentMethodRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.MachineInfo MachineInfo;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("AchAccount", typeof(MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.AchAccount))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.CreditCard))]
        public object Item1;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SendEmail;
        
        public AddUserPaymentMethodRequest()
        {
        }
        
        public AddUserPaymentMethodRequest(object Item, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.MachineInfo MachineInfo, System.Nullable<MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.DefaultPaymentMethodTypeOptions> DefaultPaymentMethodType, object Item1, System.Nullable<bool> SendEmail)
        {
            this.Item = Item;
            this.MachineInfo = MachineInfo;
            this.DefaultPaymentMethodType = DefaultPaymentMethodType;
            this.Item1 = Item1;
            this.SendEmail = SendEmail;
        }
    }
}

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ChangeDefaultPaymentMethod", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class ChangeDefaultPaymentMethodRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.MachineInfo MachineInfo;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.DefaultPaymentMethodTypeOptions PaymentType;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string PaymentMethodID;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SendEmail;
        
        public ChangeDefaultPaymentMethodRequest()
        {
        }
        
        public ChangeDefaultPaymentMethodRequest(object Item, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.MachineInfo MachineInfo, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.DefaultPaymentMethodTypeOptions PaymentType, string PaymentMethodID, System.Nullable<bool> SendEmail)
        {
            this.Item = Item;
            this.MachineInfo = MachineInfo;
            this.PaymentType = PaymentType;
            this.PaymentMethodID = PaymentMethodID;
            this.SendEmail = SendEmail;
        }
    }
}

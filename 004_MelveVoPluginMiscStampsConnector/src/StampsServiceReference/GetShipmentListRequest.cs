namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="GetShipmentList", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class GetShipmentListRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        [System.ComponentModel.DefaultValueAttribute("50")]
        public string ShipmentsPerPage;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Filters Filters;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.IncludeField[] IncludeFields;
        
        public GetShipmentListRequest()
        {
        }
        
        public GetShipmentListRequest(object Item, string ShipmentsPerPage, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Filters Filters, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.IncludeField[] IncludeFields)
        {
            this.Item = Item;
            this.ShipmentsPerPage = ShipmentsPerPage;
            this.Filters = Filters;
            this.IncludeFields = IncludeFields;
        }
    }
}

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [MessageContractAttribute(WrapperName="CreateManifest", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public class CreateManifestRequest
    {
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string IntegratorTxID;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public System.Guid[] StampsTxIds;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string[] TrackingNumbers;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> ShipDate;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        [System.ComponentModel.DefaultValueAttribute("Normal")]
        public string PrintLayout;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=6)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Address FromAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=7)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.ImageType ImageType;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=8)]
        public bool PrintInstructions;
        
        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=9)]
        [System.ComponentModel.DefaultValueAttribute(MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.ManifestType.ScanForm)]
        public MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.ManifestType ManifestType;

        [MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=10)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int NumberOfLabels;
        
        public CreateManifestRequest()
        {
        }
        
        public CreateManifestRequest(object Item, string IntegratorTxID, System.Guid[] StampsTxIds, string[] TrackingNumbers, System.Nullable<System.DateTime> ShipDate, string PrintLayout, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.Address FromAddress, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.ImageType ImageType, bool PrintInstructions, MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference.ManifestType ManifestType, int NumberOfLabels)
        {
            this.Item = Item;
            this.IntegratorTxID = IntegratorTxID;
            this.StampsTxIds = StampsTxIds;
            this.TrackingNumbers = TrackingNumbers;
            this.ShipDate = ShipDate;
            this.PrintLayout = PrintLayout;
            this.FromAddress = FromAddress;
            this.ImageType = ImageType;
            this.PrintInstructions = PrintInstructions;
            this.ManifestType = ManifestType;
            this.NumberOfLabels = NumberOfLabels;
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    [MessageContract(WrapperName = "CreateUnfundedIndicium", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    public class CreateUnfundedIndiciumRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public string IntegratorTxID;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        [DefaultValue("")]
        public string TrackingNumber;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        public RateV26 Rate;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 4)]
        public Address From;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 5)]
        public Address To;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 6)]
        public string CustomerID;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 7)]
        public CustomsV4 Customs;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 8)]
        [DefaultValue(false)]
        public bool SampleOnly;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 9)]
        [DefaultValue(ImageType.Auto)]
        public ImageType ImageType;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 10)]
        [DefaultValue(EltronPrinterDPIType.Default)]
        public EltronPrinterDPIType EltronPrinterDPIType;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 11)]
        [DefaultValue("")]
        public string memo;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 12)]
        [DefaultValue(0)]
        public int cost_code_id;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 13)]
        [DefaultValue("")]
        public string recipient_email;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 14)]
        [DefaultValue(false)]
        public bool deliveryNotification;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 15)]
        [DefaultValue(false)]
        public bool shipmentNotificationCC;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 16)]
        [DefaultValue(false)]
        public bool shipmentNotificationCCToMain;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 17)]
        [DefaultValue(false)]
        public bool shipmentNotificationFromCompany;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 18)]
        [DefaultValue(false)]
        public bool shipmentNotificationCompanyInSubject;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 19)]
        [DefaultValue(0)]
        public int rotationDegrees;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 20)]
        [DefaultValue(false)]
        public bool BypassCleanseAddress;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 21)]
        public string Reference1;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 22)]
        public string Reference2;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 23)]
        public string Reference3;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 24)]
        public string Reference4;

        public CreateUnfundedIndiciumRequest()
        {
        }

        public CreateUnfundedIndiciumRequest(object Item, string IntegratorTxID, string TrackingNumber, RateV26 Rate, Address From, Address To, string CustomerID, CustomsV4 Customs, bool SampleOnly, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, string recipient_email, bool deliveryNotification, bool shipmentNotificationCC, bool shipmentNotificationCCToMain, bool shipmentNotificationFromCompany, bool shipmentNotificationCompanyInSubject, int rotationDegrees, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4)
        {
            this.Item = Item;
            this.IntegratorTxID = IntegratorTxID;
            this.TrackingNumber = TrackingNumber;
            this.Rate = Rate;
            this.From = From;
            this.To = To;
            this.CustomerID = CustomerID;
            this.Customs = Customs;
            this.SampleOnly = SampleOnly;
            this.ImageType = ImageType;
            this.EltronPrinterDPIType = EltronPrinterDPIType;
            this.memo = memo;
            this.cost_code_id = cost_code_id;
            this.recipient_email = recipient_email;
            this.deliveryNotification = deliveryNotification;
            this.shipmentNotificationCC = shipmentNotificationCC;
            this.shipmentNotificationCCToMain = shipmentNotificationCCToMain;
            this.shipmentNotificationFromCompany = shipmentNotificationFromCompany;
            this.shipmentNotificationCompanyInSubject = shipmentNotificationCompanyInSubject;
            this.rotationDegrees = rotationDegrees;
            this.BypassCleanseAddress = BypassCleanseAddress;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }

    [MessageContract(WrapperName = "CreateUnfundedIndiciumResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    public class CreateUnfundedIndiciumResponse
    {

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public string IntegratorTxID;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        [DefaultValue("")]
        public string TrackingNumber;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        public RateV26 Rate;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 4)]
        public System.Guid StampsTxID;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 5)]
        public string URL;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 6)]
        public PostageBalance PostageBalance;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 7)]
        public HoldForPickUpFacility HoldForPickUpFacility;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 8)]
        public string Reference1;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 9)]
        public string Reference2;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 10)]
        public string Reference3;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 11)]
        public string Reference4;

        public CreateUnfundedIndiciumResponse()
        {
        }

        public CreateUnfundedIndiciumResponse(string Authenticator, string IntegratorTxID, string TrackingNumber, RateV26 Rate, System.Guid StampsTxID, string URL, PostageBalance PostageBalance, HoldForPickUpFacility HoldForPickUpFacility, string Reference1, string Reference2, string Reference3, string Reference4)
        {
            this.Authenticator = Authenticator;
            this.IntegratorTxID = IntegratorTxID;
            this.TrackingNumber = TrackingNumber;
            this.Rate = Rate;
            this.StampsTxID = StampsTxID;
            this.URL = URL;
            this.PostageBalance = PostageBalance;
            this.HoldForPickUpFacility = HoldForPickUpFacility;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }

    [MessageContract(WrapperName = "CreateMailingLabelIndicia", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    public class CreateMailingLabelIndiciaRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public string IntegratorTxId;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public string Layout;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        [DefaultValue(false)]
        public bool PrintAddress;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 4)]
        [DefaultValue(0)]
        public int StartRow;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 5)]
        [DefaultValue(0)]
        public int StartColumn;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 6)]
        public IndiciumInfoV19[] IndiciumInfo;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 7)]
        [DefaultValue(CreateIndiciumModeV1.Normal)]
        public CreateIndiciumModeV1 Mode;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 8)]
        [DefaultValue(ImageType.Auto)]
        public ImageType ImageType;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 9)]
        public string RateToken;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 10)]
        [DefaultValue("")]
        public string memo;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 11)]
        [DefaultValue(false)]
        public bool BypassCleanseAddress;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 12)]
        public string Reference1;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 13)]
        public string Reference2;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 14)]
        public string Reference3;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 15)]
        public string Reference4;

        public CreateMailingLabelIndiciaRequest()
        {
        }

        public CreateMailingLabelIndiciaRequest(object Item, string IntegratorTxId, string Layout, bool PrintAddress, int StartRow, int StartColumn, IndiciumInfoV19[] IndiciumInfo, CreateIndiciumModeV1 Mode, ImageType ImageType, string RateToken, string memo, bool BypassCleanseAddress, string Reference1, string Reference2, string Reference3, string Reference4)
        {
            this.Item = Item;
            this.IntegratorTxId = IntegratorTxId;
            this.Layout = Layout;
            this.PrintAddress = PrintAddress;
            this.StartRow = StartRow;
            this.StartColumn = StartColumn;
            this.IndiciumInfo = IndiciumInfo;
            this.Mode = Mode;
            this.ImageType = ImageType;
            this.RateToken = RateToken;
            this.memo = memo;
            this.BypassCleanseAddress = BypassCleanseAddress;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }

    [MessageContract(WrapperName = "CreateMailingLabelIndiciaResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    public class CreateMailingLabelIndiciaResponse
    {

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public System.Guid StampsTxId;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public string Url;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        public string[] ConfirmationNumbers;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 4)]
        public PostageBalance PostageBalance;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 5)]
        public int IssuedLabelCount;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 6)]
        public string ErrorReason;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 7)]
        public string Mac;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 8)]
        public string PrintLayout;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 9)]
        public string Reference1;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 10)]
        public string Reference2;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 11)]
        public string Reference3;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 12)]
        public string Reference4;

        public CreateMailingLabelIndiciaResponse()
        {
        }

        public CreateMailingLabelIndiciaResponse(string Authenticator, System.Guid StampsTxId, string Url, string[] ConfirmationNumbers, PostageBalance PostageBalance, int IssuedLabelCount, string ErrorReason, string Mac, string PrintLayout, string Reference1, string Reference2, string Reference3, string Reference4)
        {
            this.Authenticator = Authenticator;
            this.StampsTxId = StampsTxId;
            this.Url = Url;
            this.ConfirmationNumbers = ConfirmationNumbers;
            this.PostageBalance = PostageBalance;
            this.IssuedLabelCount = IssuedLabelCount;
            this.ErrorReason = ErrorReason;
            this.Mac = Mac;
            this.PrintLayout = PrintLayout;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }

    [MessageContract(WrapperName = "CreateNetStampsIndicia", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    public class CreateNetStampsIndiciaRequest
    {

        [XmlElement("Authenticator", typeof(string))]
        [XmlElement("Credentials", typeof(Credentials))]
        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public object Item;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public string IntegratorTxId;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public string Layout;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        public NetStampV22[] NetStamps;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 4)]
        public Address From;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 5)]
        [DefaultValue(false)]
        public bool SampleOnly;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 6)]
        [DefaultValue(ImageType.Auto)]
        public ImageType ImageType;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 7)]
        [DefaultValue(0)]
        public int cost_code_id;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 8)]
        [DefaultValue(0)]
        public int ImageId;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 9)]
        [DefaultValue(false)]
        public bool ReturnIndiciaData;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 10)]
        public string RateToken;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 11)]
        [DefaultValue("")]
        public string memo;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 12)]
        public string Reference1;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 13)]
        public string Reference2;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 14)]
        public string Reference3;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 15)]
        public string Reference4;

        public CreateNetStampsIndiciaRequest()
        {
        }

        public CreateNetStampsIndiciaRequest(object Item, string IntegratorTxId, string Layout, NetStampV22[] NetStamps, Address From, bool SampleOnly, ImageType ImageType, int cost_code_id, int ImageId, bool ReturnIndiciaData, string RateToken, string memo, string Reference1, string Reference2, string Reference3, string Reference4)
        {
            this.Item = Item;
            this.IntegratorTxId = IntegratorTxId;
            this.Layout = Layout;
            this.NetStamps = NetStamps;
            this.From = From;
            this.SampleOnly = SampleOnly;
            this.ImageType = ImageType;
            this.cost_code_id = cost_code_id;
            this.ImageId = ImageId;
            this.ReturnIndiciaData = ReturnIndiciaData;
            this.RateToken = RateToken;
            this.memo = memo;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }

    [MessageContract(WrapperName = "CreateNetStampsIndiciaResponse", WrapperNamespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped = true)]
    [DebuggerStepThrough()]
    [GeneratedCode("dotnet-svcutil", "1.0.0.1")]
    public class CreateNetStampsIndiciaResponse
    {

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 0)]
        public string Authenticator;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 1)]
        public string IntegratorTxId;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 2)]
        public System.Guid StampsTxId;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 3)]
        public string URL;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 4)]
        public PostageBalance PostageBalance;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 5)]
        public NetstampsStatus NetstampsStatus;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 6)]
        public int NetstampsIssued;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 7)]
        public string ErrorReason;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 8)]
        public string Mac;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 9)]
        public IndiciumData[] IndiciaData;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 10)]
        public string PrintLayout;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 11)]
        public string Reference1;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 12)]
        public string Reference2;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 13)]
        public string Reference3;

        [MessageBodyMember(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order = 14)]
        public string Reference4;

        public CreateNetStampsIndiciaResponse()
        {
        }

        public CreateNetStampsIndiciaResponse(string Authenticator, string IntegratorTxId, System.Guid StampsTxId, string URL, PostageBalance PostageBalance, NetstampsStatus NetstampsStatus, int NetstampsIssued, string ErrorReason, string Mac, IndiciumData[] IndiciaData, string PrintLayout, string Reference1, string Reference2, string Reference3, string Reference4)
        {
            this.Authenticator = Authenticator;
            this.IntegratorTxId = IntegratorTxId;
            this.StampsTxId = StampsTxId;
            this.URL = URL;
            this.PostageBalance = PostageBalance;
            this.NetstampsStatus = NetstampsStatus;
            this.NetstampsIssued = NetstampsIssued;
            this.ErrorReason = ErrorReason;
            this.Mac = Mac;
            this.IndiciaData = IndiciaData;
            this.PrintLayout = PrintLayout;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }
}

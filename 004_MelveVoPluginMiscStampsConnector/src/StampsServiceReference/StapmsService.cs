namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    using System;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public partial class CreateIndiciumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TrackingNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public RateV26 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public Address From;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        public Address To;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=6)]
        public string CustomerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=7)]
        public CustomsV4 Customs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=8)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool SampleOnly;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=9)]
        [System.ComponentModel.DefaultValueAttribute(PostageMode.Normal)]
        public PostageMode PostageMode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=10)]
        [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)]
        public ImageType ImageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=11)]
        [System.ComponentModel.DefaultValueAttribute(EltronPrinterDPIType.Default)]
        public EltronPrinterDPIType EltronPrinterDPIType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=12)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string memo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=13)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int cost_code_id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=14)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool deliveryNotification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=15)]
        public ShipmentNotification ShipmentNotification;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=16)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int rotationDegrees;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> horizontalOffset;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> verticalOffset;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=19)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> printDensity;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=20)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> printMemo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=21)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> printInstructions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=22)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool requestPostageHash;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=23)]
        [System.ComponentModel.DefaultValueAttribute(NonDeliveryOption.Undefined)]
        public NonDeliveryOption nonDeliveryOption;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=24)]
        public Address RedirectTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=25)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string OriginalPostageHash;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=26)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> ReturnImageData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=27)]
        public string InternalTransactionNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=28)]
        [System.ComponentModel.DefaultValueAttribute(PaperSizeV1.Default)]
        public PaperSizeV1 PaperSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=29)]
        public LabelRecipientInfo EmailLabelTo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=30)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool PayOnPrint;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=31)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> ReturnLabelExpirationDays;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=32)]
        [System.ComponentModel.DefaultValueAttribute(ImageDpi.ImageDpiDefault)]
        public ImageDpi ImageDpi;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=33)]
        public string RateToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=34)]
        public string OrderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=35)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BypassCleanseAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=36)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ImageId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=37)]
        public string Reference1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=38)]
        public string Reference2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=39)]
        public string Reference3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=40)]
        public string Reference4;
        
        public CreateIndiciumRequest() {
        }
        
        public CreateIndiciumRequest(object Item, string IntegratorTxID, string TrackingNumber, RateV26 Rate, Address From, Address To, string CustomerID, CustomsV4 Customs, bool SampleOnly, PostageMode PostageMode, ImageType ImageType, EltronPrinterDPIType EltronPrinterDPIType, string memo, int cost_code_id, bool deliveryNotification, ShipmentNotification ShipmentNotification, int rotationDegrees, System.Nullable<int> horizontalOffset, System.Nullable<int> verticalOffset, System.Nullable<int> printDensity, System.Nullable<bool> printMemo, System.Nullable<bool> printInstructions, bool requestPostageHash, NonDeliveryOption nonDeliveryOption, Address RedirectTo, string OriginalPostageHash, System.Nullable<bool> ReturnImageData, string InternalTransactionNumber, PaperSizeV1 PaperSize, LabelRecipientInfo EmailLabelTo, bool PayOnPrint, System.Nullable<int> ReturnLabelExpirationDays, ImageDpi ImageDpi, string RateToken, string OrderId, bool BypassCleanseAddress, int ImageId, string Reference1, string Reference2, string Reference3, string Reference4) {
            this.Item = Item;
            this.IntegratorTxID = IntegratorTxID;
            this.TrackingNumber = TrackingNumber;
            this.Rate = Rate;
            this.From = From;
            this.To = To;
            this.CustomerID = CustomerID;
            this.Customs = Customs;
            this.SampleOnly = SampleOnly;
            this.PostageMode = PostageMode;
            this.ImageType = ImageType;
            this.EltronPrinterDPIType = EltronPrinterDPIType;
            this.memo = memo;
            this.cost_code_id = cost_code_id;
            this.deliveryNotification = deliveryNotification;
            this.ShipmentNotification = ShipmentNotification;
            this.rotationDegrees = rotationDegrees;
            this.horizontalOffset = horizontalOffset;
            this.verticalOffset = verticalOffset;
            this.printDensity = printDensity;
            this.printMemo = printMemo;
            this.printInstructions = printInstructions;
            this.requestPostageHash = requestPostageHash;
            this.nonDeliveryOption = nonDeliveryOption;
            this.RedirectTo = RedirectTo;
            this.OriginalPostageHash = OriginalPostageHash;
            this.ReturnImageData = ReturnImageData;
            this.InternalTransactionNumber = InternalTransactionNumber;
            this.PaperSize = PaperSize;
            this.EmailLabelTo = EmailLabelTo;
            this.PayOnPrint = PayOnPrint;
            this.ReturnLabelExpirationDays = ReturnLabelExpirationDays;
            this.ImageDpi = ImageDpi;
            this.RateToken = RateToken;
            this.OrderId = OrderId;
            this.BypassCleanseAddress = BypassCleanseAddress;
            this.ImageId = ImageId;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public partial class CreateIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TrackingNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public string ReturnTrackingNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public RateV26 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        public System.Guid StampsTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=6)]
        public string URL;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=7)]
        public PostageBalance PostageBalance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=8)]
        public string Mac;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=9)]
        public string PostageHash;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=10)]
        public byte[][] ImageData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=11)]
        public HoldForPickUpFacility HoldForPickUpFacility;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=12)]
        public string FormURL;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=13)]
        public string Reference1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=14)]
        public string Reference2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=15)]
        public string Reference3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=16)]
        public string Reference4;
        
        public CreateIndiciumResponse() {
        }
        
        public CreateIndiciumResponse(string Authenticator, string IntegratorTxID, string TrackingNumber, string ReturnTrackingNumber, RateV26 Rate, System.Guid StampsTxID, string URL, PostageBalance PostageBalance, string Mac, string PostageHash, byte[][] ImageData, HoldForPickUpFacility HoldForPickUpFacility, string FormURL, string Reference1, string Reference2, string Reference3, string Reference4) {
            this.Authenticator = Authenticator;
            this.IntegratorTxID = IntegratorTxID;
            this.TrackingNumber = TrackingNumber;
            this.ReturnTrackingNumber = ReturnTrackingNumber;
            this.Rate = Rate;
            this.StampsTxID = StampsTxID;
            this.URL = URL;
            this.PostageBalance = PostageBalance;
            this.Mac = Mac;
            this.PostageHash = PostageHash;
            this.ImageData = ImageData;
            this.HoldForPickUpFacility = HoldForPickUpFacility;
            this.FormURL = FormURL;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEnvelopeIndicium", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public partial class CreateEnvelopeIndiciumRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Authenticator", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Credentials", typeof(Credentials))]
        public object Item;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        public RateV26 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public Address From;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public Address To;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        public string CustomerID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=6)]
        [System.ComponentModel.DefaultValueAttribute(CreateIndiciumModeV1.Normal)]
        public CreateIndiciumModeV1 Mode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=7)]
        [System.ComponentModel.DefaultValueAttribute(ImageType.Auto)]
        public ImageType ImageType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=8)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int CostCodeId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=9)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool HideFIM;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=10)]
        public string RateToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=11)]
        public string OrderId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=12)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string memo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=13)]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool BypassCleanseAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=14)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ImageId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=15)]
        [System.ComponentModel.DefaultValueAttribute(0)]
        public int ImageId2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=16)]
        public string Reference1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=17)]
        public string Reference2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=18)]
        public string Reference3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=19)]
        public string Reference4;
        
        public CreateEnvelopeIndiciumRequest() {
        }
        
        public CreateEnvelopeIndiciumRequest(object Item, string IntegratorTxID, RateV26 Rate, Address From, Address To, string CustomerID, CreateIndiciumModeV1 Mode, ImageType ImageType, int CostCodeId, bool HideFIM, string RateToken, string OrderId, string memo, bool BypassCleanseAddress, int ImageId, int ImageId2, string Reference1, string Reference2, string Reference3, string Reference4) {
            this.Item = Item;
            this.IntegratorTxID = IntegratorTxID;
            this.Rate = Rate;
            this.From = From;
            this.To = To;
            this.CustomerID = CustomerID;
            this.Mode = Mode;
            this.ImageType = ImageType;
            this.CostCodeId = CostCodeId;
            this.HideFIM = HideFIM;
            this.RateToken = RateToken;
            this.OrderId = OrderId;
            this.memo = memo;
            this.BypassCleanseAddress = BypassCleanseAddress;
            this.ImageId = ImageId;
            this.ImageId2 = ImageId2;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateEnvelopeIndiciumResponse", WrapperNamespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsWrapped=true)]
    public partial class CreateEnvelopeIndiciumResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=0)]
        public string Authenticator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=1)]
        public string IntegratorTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=2)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string TrackingNumber;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=3)]
        public RateV26 Rate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=4)]
        public System.Guid StampsTxID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=5)]
        public string URL;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=6)]
        public PostageBalance PostageBalance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=7)]
        public string Mac;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=8)]
        public string PostageHash;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=9)]
        public string Reference1;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=10)]
        public string Reference2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=11)]
        public string Reference3;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", Order=12)]
        public string Reference4;
        
        public CreateEnvelopeIndiciumResponse() {
        }
        
        public CreateEnvelopeIndiciumResponse(string Authenticator, string IntegratorTxID, string TrackingNumber, RateV26 Rate, System.Guid StampsTxID, string URL, PostageBalance PostageBalance, string Mac, string PostageHash, string Reference1, string Reference2, string Reference3, string Reference4) {
            this.Authenticator = Authenticator;
            this.IntegratorTxID = IntegratorTxID;
            this.TrackingNumber = TrackingNumber;
            this.Rate = Rate;
            this.StampsTxID = StampsTxID;
            this.URL = URL;
            this.PostageBalance = PostageBalance;
            this.Mac = Mac;
            this.PostageHash = PostageHash;
            this.Reference1 = Reference1;
            this.Reference2 = Reference2;
            this.Reference3 = Reference3;
            this.Reference4 = Reference4;
        }
    }
}

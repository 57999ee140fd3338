using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
[System.Xml.Serialization.XmlRootAttribute("SortedBarCodeInfo", Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsNullable=false)]
public partial class SortedBarCodeInfo : BaseBarCodeInfo
{
    
    private string intelligentMailPackageBarcodeField;
    
    private string twoZipCodePostnetBarcodeField;
    
    private string groupNumberField;
    
    private string trayNumberField;
    
    private string piecesInTrayField;
    
    private string sackNumberField;
    
    private string piecesInSackField;
    
    private string containerNumberField;
    
    private string containerTypeField;
    
    private string scheduledPickupDayOfWeekField;
    
    private System.Nullable<System.DateTime> scheduledPickupDateField;
    
    private string originZIPCodeField;
    
    private string originFirm;
    
    private string originName;
    
    private string originAddress1Field;
    
    private string originAddress2Field;
    
    private string originCityField;
    
    private string originStateField;
    
    private string originConsolidatorIdField;
    
    private string originFacilityIdField;
    
    private string destinationGeoCodeField;
    
    private string destinationCityField;
    
    private string destinationStateField;
    
    private string destinationZIPCodeField;
    
    private string destinationEntryFacilityField;
    
    private string destinationOfferedClientIdField;
    
    private string appointmentNumberField;
    
    private string minWeightField;
    
    private string maxWeightField;
    
    private string serviceTypeCodeField;
    
    private System.Nullable<bool> isForeignMailField;
    
    private string typeOfRateField;
    
    /// <remarks/>
    public string IntelligentMailPackageBarcode 
    {
        get => this.intelligentMailPackageBarcodeField;
        set => this.intelligentMailPackageBarcodeField = value;
    }
    
    /// <remarks/>
    public string TwoZipCodePostnetBarcode 
    {
        get => this.twoZipCodePostnetBarcodeField;
        set => this.twoZipCodePostnetBarcodeField = value;
    }
    
    /// <remarks/>
    public string GroupNumber 
    {
        get => this.groupNumberField;
        set => this.groupNumberField = value;
    }
    
    /// <remarks/>
    public string TrayNumber 
    {
        get => this.trayNumberField;
        set => this.trayNumberField = value;
    }
    
    /// <remarks/>
    public string PiecesInTray 
    {
        get => this.piecesInTrayField;
        set => this.piecesInTrayField = value;
    }
    
    /// <remarks/>
    public string SackNumber 
    {
        get => this.sackNumberField;
        set => this.sackNumberField = value;
    }
    
    /// <remarks/>
    public string PiecesInSack 
    {
        get => this.piecesInSackField;
        set => this.piecesInSackField = value;
    }
    
    /// <remarks/>
    public string ContainerNumber 
    {
        get => this.containerNumberField;
        set => this.containerNumberField = value;
    }
    
    /// <remarks/>
    public string ContainerType 
    {
        get => this.containerTypeField;
        set => this.containerTypeField = value;
    }
    
    /// <remarks/>
    public string ScheduledPickupDayOfWeek 
    {
        get => this.scheduledPickupDayOfWeekField;
        set => this.scheduledPickupDayOfWeekField = value;
    }
    
    /// <remarks/>
    public System.Nullable<System.DateTime> ScheduledPickupDate 
    {
        get => this.scheduledPickupDateField;
        set => this.scheduledPickupDateField = value;
    }
    
    /// <remarks/>
    public string OriginZIPCode 
    {
        get => this.originZIPCodeField;
        set => this.originZIPCodeField = value;
    }
    
    /// <remarks/>
    public string OriginFirm 
    {
        get => this.originFirm;
        set => this.originFirm = value;
    }
    
    /// <remarks/>
    public string OriginName 
    {
        get => this.originName;
        set => this.originName = value;
    }
    
    /// <remarks/>
    public string OriginAddress1 
    {
        get => this.originAddress1Field;
        set => this.originAddress1Field = value;
    }
    
    /// <remarks/>
    public string OriginAddress2 
    {
        get => this.originAddress2Field;
        set => this.originAddress2Field = value;
    }
    
    /// <remarks/>
    public string OriginCity 
    {
        get => this.originCityField;
        set => this.originCityField = value;
    }

    /// <remarks/>
    public string OriginState 
    {
        get => this.originStateField;
        set => this.originStateField = value;
    }
    
    /// <remarks/>
    public string OriginConsolidatorId 
    {
        get => this.originConsolidatorIdField;
        set => this.originConsolidatorIdField = value;
    }
    
    /// <remarks/>
    public string OriginFacilityId 
    {
        get => this.originFacilityIdField;
        set => this.originFacilityIdField = value;
    }
    
    /// <remarks/>
    public string DestinationGeoCode 
    {
        get => this.destinationGeoCodeField;
        set => this.destinationGeoCodeField = value;
    }
    
    /// <remarks/>
    public string DestinationCity 
    {
        get => this.destinationCityField;
        set => this.destinationCityField = value;
    }
    
    /// <remarks/>
    public string DestinationState 
    {
        get => this.destinationStateField;
        set => this.destinationStateField = value;
    }
    
    /// <remarks/>
    public string DestinationZIPCode 
    {
        get => this.destinationZIPCodeField;
        set => this.destinationZIPCodeField = value;
    }
    
    /// <remarks/>
    public string DestinationEntryFacility 
    {
        get => this.destinationEntryFacilityField;
        set => this.destinationEntryFacilityField = value;
    }
    
    /// <remarks/>
    public string DestinationOfferedClientId 
    {
        get => this.destinationOfferedClientIdField;
        set => this.destinationOfferedClientIdField = value;
    }
    
    /// <remarks/>
    public string AppointmentNumber 
    {
        get => this.appointmentNumberField;
        set => this.appointmentNumberField = value;
    }
    
    /// <remarks/>
    public string MinWeight 
    {
        get => this.minWeightField;
        set => this.minWeightField = value;
    }
    
    /// <remarks/>
    public string MaxWeight
    {
        get => this.maxWeightField;
        set => this.maxWeightField = value;
    }
    
    /// <remarks/>
    public string ServiceTypeCode 
    {
        get => this.serviceTypeCodeField;
        set => this.serviceTypeCodeField = value;
    }
    
    /// <remarks/>
    public System.Nullable<bool> IsForeignMail 
    {
        get => this.isForeignMailField;
        set => this.isForeignMailField = value;
    }
    
    /// <remarks/>
    public string TypeOfRate 
    {
        get => this.typeOfRateField;
        set => this.typeOfRateField = value;
    }
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
[System.Xml.Serialization.XmlRootAttribute("BartopBarCodeInfo", Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsNullable=false)]
public partial class BartopBarCodeInfo : BaseBarCodeInfo
{
    
    private int pagesField;
    
    private string displayWeightField;
    
    /// <summary>
    /// This parameter is not meant to be used. 
    /// The only supported value is 1
    /// 
    /// </summary>
    /// <remarks/>
    public int Pages 
    {
        get => this.pagesField;
        set => this.pagesField = value;
    }
    
    /// <remarks/>
    public string DisplayWeight 
    {
        get => this.displayWeightField;
        set => this.displayWeightField = value;
    }
}


/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false, Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
[System.Xml.Serialization.XmlRootAttribute("BartopBarCodeInfo2", Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72", IsNullable=false)]
public partial class BartopBarCodeInfo2 : BaseBarCodeInfo
{
    
    private int pagesField;
    
    /// <summary>
    /// This parameter is not meant to be used. The only supported value is 1
    /// 
    /// </summary>
    /// <remarks/>
    public int Pages 
    {
        get => this.pagesField;
        set => this.pagesField = value;
    }
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum AccountType
{
    
    /// <remarks/>
    Individual,
    
    /// <summary>
    /// This account type does not allow credit card payments. When registering, pass Individual account type to enable credit card payments.
    /// </summary>
    HomeOffice,
    
    /// <summary>
    /// This account type does not allow credit card payments. When registering, pass Individual account type to enable credit card payments.
    /// </summary>
    HomeBasedBusiness,
    
    /// <summary>
    /// This account type does not allow credit card payments. When registering, pass Individual account type to enable credit card payments.
    /// </summary>
    OfficeBasedBusiness,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum AchAccountType
{
    
    /// <remarks/>
    Checking,
    
    /// <remarks/>
    Savings,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum AddOnTypeV12
{
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-INS")]
    USAINS,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-COD")]
    USACOD,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-DC")]
    USADC,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-SC")]
    USASC,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-COM")]
    USACOM,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-CM")]
    USACM,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-RR")]
    USARR,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-RRM")]
    USARRM,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-REG")]
    USAREG,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-RD")]
    USARD,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-SH")]
    USASH,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("SC-A-INS")]
    SCAINS,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("SC-A-INSRM")]
    SCAINSRM,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("SC-A-HP")]
    SCAHP,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-SR")]
    USASR,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-NDW")]
    USANDW,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-ESH")]
    USAESH,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-NND")]
    USANND,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-RRE")]
    USARRE,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-LANS")]
    USALANS,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-LAWS")]
    USALAWS,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-HM")]
    USAHM,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-CR")]
    USACR,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-1030")]
    USA1030,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-ASR")]
    USAASR,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-ASRD")]
    USAASRD,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-PR")]
    USAPR,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("US-A-HFPU")]
    USAHFPU,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("SC-A-POU")]
    SCAPOU,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CAR-A-SAT")]
    CARASAT,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CAR-A-RES")]
    CARARES,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CAR-A-NSP")]
    CARANSP,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ISR")]
    CARAISR,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CAR-A-DSR")]
    CARADSR,
    
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("CAR-A-ASR")]
    CARAASR
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum AddressVerificationLevel
{
    
    /// <remarks/>
    Partial,
    
    /// <remarks/>
    Maximum,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum AdjustmentStatus
{
    
    /// <remarks/>
    NoAdjustment,
    
    /// <remarks/>
    Processed,
    
    /// <remarks/>
    Refunded,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum BillingMethod
{
    
    /// <remarks/>
    ACH,
    
    /// <summary>
    /// This billing method not supported for Umstead accounts.
    /// </summary>
    CreditCard,
    
    /// <summary>
    /// This billing method is for Umstead accounts only.
    /// </summary>
    OMAS,
    
    /// <summary>
    /// This billing method is available only with certain postal purchase account types.  To confirm this option is available to your account, please check with your Stamps.com sales representative.
    /// </summary>
    Invoice,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum Carrier
{
    
    /// <remarks/>
    Usps,
    
    /// <remarks/>
    Dhl,
    
    /// <remarks/>
    DHLExpress
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum CarrierPickupLocationV1
{
    
    /// <remarks/>
    FrontDoor,
    
    /// <remarks/>
    BackDoor,
    
    /// <remarks/>
    SideDoor,
    
    /// <remarks/>
    KnockOnDoorOrRingBell,
    
    /// <remarks/>
    MailRoom,
    
    /// <remarks/>
    Office,
    
    /// <remarks/>
    Reception,
    
    /// <remarks/>
    InOrAtMailbox,
    
    /// <remarks/>
    Other,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum ClaimStatus
{
    
    /// <remarks/>
    Received,
    
    /// <remarks/>
    AwaitingReview,
    
    /// <remarks/>
    InReview,
    
    /// <remarks/>
    MissingDocuments,
    
    /// <remarks/>
    Approved,
    
    /// <remarks/>
    Rejected,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum ClaimSubStatus
{
    
    /// <remarks/>
    UndefinedClaimSubStatus,
    
    /// <remarks/>
    Processed,
    
    /// <remarks/>
    InboundDomestics,
    
    /// <remarks/>
    ClaimSentOutsideCoverageWindow,
    
    /// <remarks/>
    ContentOrLossExcluded,
    
    /// <remarks/>
    DocNotSubmittedInTime,
    
    /// <remarks/>
    MissingPicture,
    
    /// <remarks/>
    MissingSignature,
    
    /// <remarks/>
    MissingBuyerInfo,
    
    /// <remarks/>
    MissingClaimDetails,
    
    /// <remarks/>
    MissingSellerInfo,
    
    /// <remarks/>
    IncompleteForm,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum ClaimType
{
    
    /// <remarks/>
    Incomplete,
    
    /// <remarks/>
    Damaged,
    
    /// <remarks/>
    Lost,
    
    /// <remarks/>
    InvalidClaimType,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum CodewordType
{
    
    /// <remarks/>
    Undefined,
    
    /// <remarks/>
    MothersMaidenName,
    
    /// <remarks/>
    PetsName,
    
    /// <remarks/>
    BirthCity,
    
    /// <remarks/>
    HighSchoolMascot,
    
    /// <remarks/>
    FathersBirthplace,
    
    /// <remarks/>
    StreetName,
    
    /// <remarks/>
    FirstSchoolsName,
    
    /// <remarks/>
    FirstCarsMakeModel,
    
    /// <remarks/>
    Last4SocialSecurityNumber,
    
    /// <remarks/>
    Last4DriversLicense,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum ContentTypeV2 
{
    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Commercial Sample")]
    CommercialSample,

    /// <remarks/>
    Gift,

    /// <remarks/>
    Document,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Returned Goods")]
    ReturnedGoods,

    /// <remarks/>
    Other,

    /// <remarks/>
    Merchandise,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Humanitarian Donation")]
    HumanitarianDonation,

    /// <remarks/>
    [System.Xml.Serialization.XmlEnumAttribute("Dangerous Goods")]
    DangerousGoods,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum CreateIndiciumModeV1
{
    
    /// <remarks/>
    Normal,
    
    /// <remarks/>
    Sample,
    
    /// <remarks/>
    NoPostage,
    
    /// <remarks/>
    Preview,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum CreditCardType
{
    
    /// <remarks/>
    Visa,
    
    /// <remarks/>
    MasterCard,
    
    /// <remarks/>
    AmericanExpress,
    
    /// <remarks/>
    Discover,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum DefaultPaymentMethodTypeOptions
{
    
    /// <remarks/>
    AllDefaultPaymentMethods,
    
    /// <remarks/>
    DefaultServiceFeePaymentMethod,
    
    /// <remarks/>
    DefaultPostalPurchasePaymentMethod,
    
    /// <remarks/>
    DefaultStorePaymentMethod,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum DisputeStatus
{
    
    /// <remarks/>
    Pending,
    
    /// <remarks/>
    Approved,
    
    /// <remarks/>
    Rejected,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum EltronPrinterDPIType
{
    
    /// <remarks/>
    Default,
    
    /// <remarks/>
    High,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum ImageDpi
{
    
    /// <remarks/>
    ImageDpiDefault,
    
    /// <remarks/>
    ImageDpi200,
    
    /// <remarks/>
    ImageDpi300,
    
    /// <remarks/>
    ImageDpi203,
    
    /// <remarks/>
    ImageDpi96,
    
    /// <remarks/>
    ImageDpi150,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum ImageType
{
    
    /// <remarks/>
    Auto,
    
    /// <remarks/>
    Png,
    
    /// <remarks/>
    Gif,
    
    /// <remarks/>
    Pdf,
    
    /// <remarks/>
    Epl,
    
    /// <remarks/>
    Jpg,
    
    /// <remarks/>
    PrintOncePdf,
    
    /// <remarks/>
    EncryptedPngUrl,
    
    /// <remarks/>
    Zpl,
    
    /// <remarks/>
    AZpl,
    
    /// <remarks/>
    BZpl,
    
    /// <remarks/>
    Bmp,
    
    /// <remarks/>
    BmpMonochrome,
    
    /// <remarks/>
    PngMonochrome,
    
    /// <remarks/>
    JpgMonochrome,
    
    /// <remarks/>
    GifMonochrome,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum IncludeField
{
    
    /// <remarks/>
    StampsTxId,
    
    /// <remarks/>
    ShipmentStatus,
    
    /// <remarks/>
    PrintDate,
    
    /// <remarks/>
    MailDate,
    
    /// <remarks/>
    DeliveredDate,
    
    /// <remarks/>
    TrackingNumber,
    
    /// <remarks/>
    ScanFormId,
    
    /// <remarks/>
    Service,
    
    /// <remarks/>
    AddOns,
    
    /// <remarks/>
    FromZIPCode,
    
    /// <remarks/>
    ReturnTo,
    
    /// <remarks/>
    ShipTo,
    
    /// <remarks/>
    PackageInfo,
    
    /// <remarks/>
    References,
    
    /// <remarks/>
    RefundType,
    
    /// <remarks/>
    RefundStatus,
    
    /// <remarks/>
    ExpiryDate,
    
    /// <remarks/>
    Reserved,
    
    /// <remarks/>
    AdjustmentDetails,
    
    /// <remarks/>
    ClaimStatus,
    
    /// <remarks/>
    ReturnTrackingNumber,
    
    /// <remarks/>
    Surcharges,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum ManifestType
{
    /// <remarks/>
    ScanForm,

    /// <remarks/>
    GlobalAdvantage,

    /// <remarks/>
    All,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum Merchant
{
    /// <remarks/>
    Stamps,

    /// <remarks/>
    ShipWorks,

    /// <remarks/>
    ShipStation,

    /// <remarks/>
    Endicia,

    /// <remarks/>
    GlobalPost,
}

/// <remarks/>
[GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
public enum NetStampsImageType
{
    
    /// <remarks/>
    Base,
    
    /// <remarks/>
    Special,
}

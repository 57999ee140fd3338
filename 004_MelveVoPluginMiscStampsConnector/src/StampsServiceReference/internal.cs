namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    public class CapabilitiesV13 : CapabilitiesV12
    {
        private bool canCleanseIntlAddressField;

        private bool canBypassCleanseAddressField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool CanCleanseIntlAddress
        {
            get
            {
                return this.canCleanseIntlAddressField;
            }
            set
            {
                this.canCleanseIntlAddressField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool CanBypassCleanseAddress
        {
            get
            {
                return this.canBypassCleanseAddressField;
            }
            set
            {
                this.canBypassCleanseAddressField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    public class CapabilitiesV14 : CapabilitiesV13
    {
        private bool disableLabelLogoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool DisableLabelLogo
        {
            get
            {
                return this.disableLabelLogoField;
            }
            set
            {
                this.disableLabelLogoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    public class CapabilitiesV15 : CapabilitiesV14
    {
        private bool canPrintDXField;

        private bool canPrintDXPayOnUseField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool CanPrintDX
        {
            get
            {
                return this.canPrintDXField;
            }
            set
            {
                this.canPrintDXField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool CanPrintDXPayOnUse
        {
            get
            {
                return this.canPrintDXPayOnUseField;
            }
            set
            {
                this.canPrintDXPayOnUseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    public class CapabilitiesV16 : CapabilitiesV15
    {
        private bool canPrintFCIPresortField;

        private bool canPrintPMIPresortField;

        private bool canPrintPMEIPresortField;

        private bool canPrintPresortPayOnUseField;

        private bool canChangePaymentTypeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool CanPrintFCIPresort
        {
            get
            {
                return this.canPrintFCIPresortField;
            }
            set
            {
                this.canPrintFCIPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool CanPrintPMIPresort
        {
            get
            {
                return this.canPrintPMIPresortField;
            }
            set
            {
                this.canPrintPMIPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool CanPrintPMEIPresort
        {
            get
            {
                return this.canPrintPMEIPresortField;
            }
            set
            {
                this.canPrintPMEIPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool CanPrintPresortPayOnUse
        {
            get
            {
                return this.canPrintPresortPayOnUseField;
            }
            set
            {
                this.canPrintPresortPayOnUseField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool CanChangePaymentType
        {
            get
            {
                return this.canChangePaymentTypeField;
            }
            set
            {
                this.canChangePaymentTypeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    public class CapabilitiesV17 : CapabilitiesV16
    {
        private bool enableExProShipperODBCField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool EnableExProShipperODBC
        {
            get
            {
                return this.enableExProShipperODBCField;
            }
            set
            {
                this.enableExProShipperODBCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    public class CapabilitiesV18 : CapabilitiesV17
    {
        private bool canPrintFCPresortField;

        private bool canPrintPSPresortField;

        private bool canPrintIntlPresortSinglePieceField;

        private bool canConvertToFCIPresortField;

        private bool canConvertToPMIPresortField;

        private bool canConvertToPMEIPresortField;

        private bool canConvertToFCPresortField;

        private bool canConvertToPSPresortField;

        private bool canConvertToIntlPresortSinglePieceField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool CanPrintFCPresort
        {
            get
            {
                return this.canPrintFCPresortField;
            }
            set
            {
                this.canPrintFCPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool CanPrintPSPresort
        {
            get
            {
                return this.canPrintPSPresortField;
            }
            set
            {
                this.canPrintPSPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool CanPrintIntlPresortSinglePiece
        {
            get
            {
                return this.canPrintIntlPresortSinglePieceField;
            }
            set
            {
                this.canPrintIntlPresortSinglePieceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool CanConvertToFCIPresort
        {
            get
            {
                return this.canConvertToFCIPresortField;
            }
            set
            {
                this.canConvertToFCIPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool CanConvertToPMIPresort
        {
            get
            {
                return this.canConvertToPMIPresortField;
            }
            set
            {
                this.canConvertToPMIPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool CanConvertToPMEIPresort
        {
            get
            {
                return this.canConvertToPMEIPresortField;
            }
            set
            {
                this.canConvertToPMEIPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool CanConvertToFCPresort
        {
            get
            {
                return this.canConvertToFCPresortField;
            }
            set
            {
                this.canConvertToFCPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public bool CanConvertToPSPresort
        {
            get
            {
                return this.canConvertToPSPresortField;
            }
            set
            {
                this.canConvertToPSPresortField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public bool CanConvertToIntlPresortSinglePiece
        {
            get
            {
                return this.canConvertToIntlPresortSinglePieceField;
            }
            set
            {
                this.canConvertToIntlPresortSinglePieceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class CapabilitiesV19 : CapabilitiesV18
    {
        private bool canPrintFXField;

        private bool canPrintFXPayOnUseField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool CanPrintFX
        {
            get
            {
                return this.canPrintFXField;
            }
            set
            {
                this.canPrintFXField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool CanPrintFXPayOnUse
        {
            get
            {
                return this.canPrintFXPayOnUseField;
            }
            set
            {
                this.canPrintFXPayOnUseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class AccountInfoV29
    {
        private int customerIDField;

        private int meterNumberField;

        private int userIDField;

        private PostageBalance postageBalanceField;

        private decimal maxPostageBalanceField;

        private string lPOCityField;

        private string lPOStateField;

        private string lPOZIPField;

        private long accountIdField;

        private int corpIDField;

        private string storeIDField;

        private int costCodeLimitField;

        private int monthlyPostagePurchaseLimitField;

        private int maxUsersField;

        private CapabilitiesV19 capabilitiesField;

        private Address meterPhysicalAddressField;

        private ResubmissionStatus resubmitStatusField;

        private string resubmitCookieField;

        private int planIDField;

        private System.Nullable<int> pendingPlanIdField;

        private bool pendingPlanIdFieldSpecified;

        private string usernameField;

        private System.Nullable<RatesetType> ratesetTypeField;

        private bool ratesetTypeFieldSpecified;

        private System.Nullable<bool> uSPSRepField;

        private bool uSPSRepFieldSpecified;

        private AutoBuySettings autoBuySettingsField;

        private string rateTokenField;

        private string customerDataField;

        private Terms termsField;

        private System.Nullable<decimal> outstandingLabelBalanceField;

        private bool outstandingLabelBalanceFieldSpecified;

        private System.Nullable<decimal> maxOutstandingLabelBalanceField;

        private bool maxOutstandingLabelBalanceFieldSpecified;

        private string merchantField;

        private string meterProviderField;

        private int maxImageCountField;

        private string sEApiTokenField;

        private PickupCarrier gAPickupCarrierField;

        public AccountInfoV29()
        {
            this.accountIdField = ((long)(0));
            this.resubmitCookieField = "";
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int CustomerID
        {
            get
            {
                return this.customerIDField;
            }
            set
            {
                this.customerIDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int MeterNumber
        {
            get
            {
                return this.meterNumberField;
            }
            set
            {
                this.meterNumberField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int UserID
        {
            get
            {
                return this.userIDField;
            }
            set
            {
                this.userIDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public PostageBalance PostageBalance
        {
            get
            {
                return this.postageBalanceField;
            }
            set
            {
                this.postageBalanceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public decimal MaxPostageBalance
        {
            get
            {
                return this.maxPostageBalanceField;
            }
            set
            {
                this.maxPostageBalanceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string LPOCity
        {
            get
            {
                return this.lPOCityField;
            }
            set
            {
                this.lPOCityField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string LPOState
        {
            get
            {
                return this.lPOStateField;
            }
            set
            {
                this.lPOStateField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string LPOZip
        {
            get
            {
                return this.lPOZIPField;
            }
            set
            {
                this.lPOZIPField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        [System.ComponentModel.DefaultValueAttribute(typeof(long), "0")]
        public long AccountId
        {
            get
            {
                return this.accountIdField;
            }
            set
            {
                this.accountIdField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public int CorpID
        {
            get
            {
                return this.corpIDField;
            }
            set
            {
                this.corpIDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string StoreID
        {
            get
            {
                return this.storeIDField;
            }
            set
            {
                this.storeIDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public int CostCodeLimit
        {
            get
            {
                return this.costCodeLimitField;
            }
            set
            {
                this.costCodeLimitField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public int MonthlyPostagePurchaseLimit
        {
            get
            {
                return this.monthlyPostagePurchaseLimitField;
            }
            set
            {
                this.monthlyPostagePurchaseLimitField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public int MaxUsers
        {
            get
            {
                return this.maxUsersField;
            }
            set
            {
                this.maxUsersField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public CapabilitiesV19 Capabilities
        {
            get
            {
                return this.capabilitiesField;
            }
            set
            {
                this.capabilitiesField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public Address MeterPhysicalAddress
        {
            get
            {
                return this.meterPhysicalAddressField;
            }
            set
            {
                this.meterPhysicalAddressField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public ResubmissionStatus ResubmitStatus
        {
            get
            {
                return this.resubmitStatusField;
            }
            set
            {
                this.resubmitStatusField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        [System.ComponentModel.DefaultValueAttribute("")]
        public string ResubmitCookie
        {
            get
            {
                return this.resubmitCookieField;
            }
            set
            {
                this.resubmitCookieField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public int PlanID
        {
            get
            {
                return this.planIDField;
            }
            set
            {
                this.planIDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public System.Nullable<int> PendingPlanId
        {
            get
            {
                return this.pendingPlanIdField;
            }
            set
            {
                this.pendingPlanIdField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PendingPlanIdSpecified
        {
            get
            {
                return this.pendingPlanIdFieldSpecified;
            }
            set
            {
                this.pendingPlanIdFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string Username
        {
            get
            {
                return this.usernameField;
            }
            set
            {
                this.usernameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public System.Nullable<RatesetType> RatesetType
        {
            get
            {
                return this.ratesetTypeField;
            }
            set
            {
                this.ratesetTypeField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RatesetTypeSpecified
        {
            get
            {
                return this.ratesetTypeFieldSpecified;
            }
            set
            {
                this.ratesetTypeFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 22)]
        public System.Nullable<bool> USPSRep
        {
            get
            {
                return this.uSPSRepField;
            }
            set
            {
                this.uSPSRepField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool USPSRepSpecified
        {
            get
            {
                return this.uSPSRepFieldSpecified;
            }
            set
            {
                this.uSPSRepFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public AutoBuySettings AutoBuySettings
        {
            get
            {
                return this.autoBuySettingsField;
            }
            set
            {
                this.autoBuySettingsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public string RateToken
        {
            get
            {
                return this.rateTokenField;
            }
            set
            {
                this.rateTokenField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public string CustomerData
        {
            get
            {
                return this.customerDataField;
            }
            set
            {
                this.customerDataField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public Terms Terms
        {
            get
            {
                return this.termsField;
            }
            set
            {
                this.termsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 27)]
        public System.Nullable<decimal> OutstandingLabelBalance
        {
            get
            {
                return this.outstandingLabelBalanceField;
            }
            set
            {
                this.outstandingLabelBalanceField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutstandingLabelBalanceSpecified
        {
            get
            {
                return this.outstandingLabelBalanceFieldSpecified;
            }
            set
            {
                this.outstandingLabelBalanceFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 28)]
        public System.Nullable<decimal> MaxOutstandingLabelBalance
        {
            get
            {
                return this.maxOutstandingLabelBalanceField;
            }
            set
            {
                this.maxOutstandingLabelBalanceField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxOutstandingLabelBalanceSpecified
        {
            get
            {
                return this.maxOutstandingLabelBalanceFieldSpecified;
            }
            set
            {
                this.maxOutstandingLabelBalanceFieldSpecified = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 29)]
        public string Merchant
        {
            get
            {
                return this.merchantField;
            }
            set
            {
                this.merchantField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public string MeterProvider
        {
            get
            {
                return this.meterProviderField;
            }
            set
            {
                this.meterProviderField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public int MaxImageCount
        {
            get
            {
                return this.maxImageCountField;
            }
            set
            {
                this.maxImageCountField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public string SEApiToken
        {
            get
            {
                return this.sEApiTokenField;
            }
            set
            {
                this.sEApiTokenField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public PickupCarrier GAPickupCarrier
        {
            get
            {
                return this.gAPickupCarrierField;
            }
            set
            {
                this.gAPickupCarrierField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class PostageBalance
    {
        private decimal availablePostageField;

        private decimal controlTotalField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public decimal AvailablePostage
        {
            get
            {
                return this.availablePostageField;
            }
            set
            {
                this.availablePostageField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal ControlTotal
        {
            get
            {
                return this.controlTotalField;
            }
            set
            {
                this.controlTotalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class Address
    {
        private string fullNameField;

        private string namePrefixField;

        private string firstNameField;

        private string middleNameField;

        private string lastNameField;

        private string nameSuffixField;

        private string titleField;

        private string departmentField;

        private string companyField;

        private string address1Field;

        private string address2Field;

        private string address3Field;

        private string cityField;

        private string stateField;

        private string zIPCodeField;

        private string zIPCodeAddOnField;

        private string dPBField;

        private string checkDigitField;

        private string provinceField;

        private string postalCodeField;

        private string countryField;

        private string urbanizationField;

        private string phoneNumberField;

        private string extensionField;

        private string cleanseHashField;

        private string overrideHashField;

        private string emailAddressField;

        private string fullAddressField;

        public Address()
        {
            this.countryField = "US";
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string FullName
        {
            get
            {
                return this.fullNameField;
            }
            set
            {
                this.fullNameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string NamePrefix
        {
            get
            {
                return this.namePrefixField;
            }
            set
            {
                this.namePrefixField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string FirstName
        {
            get
            {
                return this.firstNameField;
            }
            set
            {
                this.firstNameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string MiddleName
        {
            get
            {
                return this.middleNameField;
            }
            set
            {
                this.middleNameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string LastName
        {
            get
            {
                return this.lastNameField;
            }
            set
            {
                this.lastNameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string NameSuffix
        {
            get
            {
                return this.nameSuffixField;
            }
            set
            {
                this.nameSuffixField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public string Department
        {
            get
            {
                return this.departmentField;
            }
            set
            {
                this.departmentField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string Company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                this.companyField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string Address1
        {
            get
            {
                return this.address1Field;
            }
            set
            {
                this.address1Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string Address2
        {
            get
            {
                return this.address2Field;
            }
            set
            {
                this.address2Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string Address3
        {
            get
            {
                return this.address3Field;
            }
            set
            {
                this.address3Field = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string City
        {
            get
            {
                return this.cityField;
            }
            set
            {
                this.cityField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string ZIPCode
        {
            get
            {
                return this.zIPCodeField;
            }
            set
            {
                this.zIPCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string ZIPCodeAddOn
        {
            get
            {
                return this.zIPCodeAddOnField;
            }
            set
            {
                this.zIPCodeAddOnField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public string DPB
        {
            get
            {
                return this.dPBField;
            }
            set
            {
                this.dPBField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public string CheckDigit
        {
            get
            {
                return this.checkDigitField;
            }
            set
            {
                this.checkDigitField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public string Province
        {
            get
            {
                return this.provinceField;
            }
            set
            {
                this.provinceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 19)]
        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        [System.ComponentModel.DefaultValueAttribute("US")]
        public string Country
        {
            get
            {
                return this.countryField;
            }
            set
            {
                this.countryField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 21)]
        public string Urbanization
        {
            get
            {
                return this.urbanizationField;
            }
            set
            {
                this.urbanizationField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public string Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public string CleanseHash
        {
            get
            {
                return this.cleanseHashField;
            }
            set
            {
                this.cleanseHashField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public string OverrideHash
        {
            get
            {
                return this.overrideHashField;
            }
            set
            {
                this.overrideHashField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public string EmailAddress
        {
            get
            {
                return this.emailAddressField;
            }
            set
            {
                this.emailAddressField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public string FullAddress
        {
            get
            {
                return this.fullAddressField;
            }
            set
            {
                this.fullAddressField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class AutoBuySettings
    {
        private bool autoBuyEnabledField;

        private decimal purchaseAmountField;

        private decimal triggerAmountField;

        public AutoBuySettings()
        {
            this.purchaseAmountField = ((decimal)(0.0));
            this.triggerAmountField = ((decimal)(0.0));
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool AutoBuyEnabled
        {
            get
            {
                return this.autoBuyEnabledField;
            }
            set
            {
                this.autoBuyEnabledField = value;
            }
        }
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal PurchaseAmount
        {
            get
            {
                return this.purchaseAmountField;
            }
            set
            {
                this.purchaseAmountField = value;
            }
        }
        [System.ComponentModel.DefaultValueAttribute(typeof(decimal), "0.0")]
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public decimal TriggerAmount
        {
            get
            {
                return this.triggerAmountField;
            }
            set
            {
                this.triggerAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class cost_code_info_v1
    {
        private uint idField;

        private string nameField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public uint id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class NetStampsLayout
    {
        private string nameField;

        private string descriptionField;

        private string serialNumberPatternField;

        private int numRowsField;

        private int numColumnsField;

        private string backgroundImageURLField;

        private int backgroundImageWidthPxField;

        private int backgroundImageHeightPxField;

        private string emptyNetStampImageURLField;

        private string usedNetStampImageURLField;

        private string printedNetStampImageURLField;

        private int netStampImageWidthPxField;

        private int netStampImageHeightPxField;

        private int row1StartsAtPxField;

        private int column1StartsAtPxField;

        private int horizontalSpaceBetweenNetStampsPxField;

        private int verticalSpaceBetweenNetStampsPxField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string SerialNumberPattern
        {
            get
            {
                return this.serialNumberPatternField;
            }
            set
            {
                this.serialNumberPatternField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int NumRows
        {
            get
            {
                return this.numRowsField;
            }
            set
            {
                this.numRowsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int NumColumns
        {
            get
            {
                return this.numColumnsField;
            }
            set
            {
                this.numColumnsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string BackgroundImageURL
        {
            get
            {
                return this.backgroundImageURLField;
            }
            set
            {
                this.backgroundImageURLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public int BackgroundImageWidthPx
        {
            get
            {
                return this.backgroundImageWidthPxField;
            }
            set
            {
                this.backgroundImageWidthPxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int BackgroundImageHeightPx
        {
            get
            {
                return this.backgroundImageHeightPxField;
            }
            set
            {
                this.backgroundImageHeightPxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string EmptyNetStampImageURL
        {
            get
            {
                return this.emptyNetStampImageURLField;
            }
            set
            {
                this.emptyNetStampImageURLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string UsedNetStampImageURL
        {
            get
            {
                return this.usedNetStampImageURLField;
            }
            set
            {
                this.usedNetStampImageURLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string PrintedNetStampImageURL
        {
            get
            {
                return this.printedNetStampImageURLField;
            }
            set
            {
                this.printedNetStampImageURLField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public int NetStampImageWidthPx
        {
            get
            {
                return this.netStampImageWidthPxField;
            }
            set
            {
                this.netStampImageWidthPxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public int NetStampImageHeightPx
        {
            get
            {
                return this.netStampImageHeightPxField;
            }
            set
            {
                this.netStampImageHeightPxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public int Row1StartsAtPx
        {
            get
            {
                return this.row1StartsAtPxField;
            }
            set
            {
                this.row1StartsAtPxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public int Column1StartsAtPx
        {
            get
            {
                return this.column1StartsAtPxField;
            }
            set
            {
                this.column1StartsAtPxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public int HorizontalSpaceBetweenNetStampsPx
        {
            get
            {
                return this.horizontalSpaceBetweenNetStampsPxField;
            }
            set
            {
                this.horizontalSpaceBetweenNetStampsPxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 16)]
        public int VerticalSpaceBetweenNetStampsPx
        {
            get
            {
                return this.verticalSpaceBetweenNetStampsPxField;
            }
            set
            {
                this.verticalSpaceBetweenNetStampsPxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class Plan
    {
        private int planIdField;

        private string planNameField;

        private decimal monthlyBaseFeeField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int PlanId
        {
            get
            {
                return this.planIdField;
            }
            set
            {
                this.planIdField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string PlanName
        {
            get
            {
                return this.planNameField;
            }
            set
            {
                this.planNameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public decimal MonthlyBaseFee
        {
            get
            {
                return this.monthlyBaseFeeField;
            }
            set
            {
                this.monthlyBaseFeeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public class NetStampsImage
    {
        private string imageNameField;

        private int imageIDField;

        private string imageCategoryField;

        private string imageDescriptionField;

        private string imageUrlField;

        private int imageIndexField;

        private NetStampsImageType imageTypeField;

        private bool previewOnlyField;

        private Plan[] plansUpgradeToPrintImageField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string ImageName
        {
            get
            {
                return this.imageNameField;
            }
            set
            {
                this.imageNameField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int ImageID
        {
            get
            {
                return this.imageIDField;
            }
            set
            {
                this.imageIDField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string ImageCategory
        {
            get
            {
                return this.imageCategoryField;
            }
            set
            {
                this.imageCategoryField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string ImageDescription
        {
            get
            {
                return this.imageDescriptionField;
            }
            set
            {
                this.imageDescriptionField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string ImageUrl
        {
            get
            {
                return this.imageUrlField;
            }
            set
            {
                this.imageUrlField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int ImageIndex
        {
            get
            {
                return this.imageIndexField;
            }
            set
            {
                this.imageIndexField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public NetStampsImageType ImageType
        {
            get
            {
                return this.imageTypeField;
            }
            set
            {
                this.imageTypeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public bool PreviewOnly
        {
            get
            {
                return this.previewOnlyField;
            }
            set
            {
                this.previewOnlyField = value;
            }
        }
        [System.Xml.Serialization.XmlArrayAttribute(Order = 8)]
        public Plan[] PlansUpgradeToPrintImage
        {
            get
            {
                return this.plansUpgradeToPrintImageField;
            }
            set
            {
                this.plansUpgradeToPrintImageField = value;
            }
        }
    }
}

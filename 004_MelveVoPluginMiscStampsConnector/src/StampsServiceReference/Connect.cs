#pragma warning disable 1591

namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Credentials {
        
        private System.Guid integrationIDField;
        
        private string usernameField;
        
        private string passwordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Guid IntegrationID {
            get {
                return this.integrationIDField;
            }
            set {
                this.integrationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV2))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Capabilities {
        
        private bool canPrintShippingField;
        
        private bool canUseCostCodesField;
        
        private bool canUseHiddenPostageField;
        
        private bool canPurchaseSDCInsuranceField;
        
        private bool canPrintMemoOnShippingLabelField;
        
        private bool canPrintInternationalField;
        
        private bool canPurchasePostageField;
        
        private bool canEditCostCodesField;
        
        private bool mustUseCostCodesField;
        
        private bool canViewOnlineReportsField;
        
        private decimal perPrintLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanPrintShipping {
            get {
                return this.canPrintShippingField;
            }
            set {
                this.canPrintShippingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CanUseCostCodes {
            get {
                return this.canUseCostCodesField;
            }
            set {
                this.canUseCostCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool CanUseHiddenPostage {
            get {
                return this.canUseHiddenPostageField;
            }
            set {
                this.canUseHiddenPostageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CanPurchaseSDCInsurance {
            get {
                return this.canPurchaseSDCInsuranceField;
            }
            set {
                this.canPurchaseSDCInsuranceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool CanPrintMemoOnShippingLabel {
            get {
                return this.canPrintMemoOnShippingLabelField;
            }
            set {
                this.canPrintMemoOnShippingLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool CanPrintInternational {
            get {
                return this.canPrintInternationalField;
            }
            set {
                this.canPrintInternationalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool CanPurchasePostage {
            get {
                return this.canPurchasePostageField;
            }
            set {
                this.canPurchasePostageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool CanEditCostCodes {
            get {
                return this.canEditCostCodesField;
            }
            set {
                this.canEditCostCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool MustUseCostCodes {
            get {
                return this.mustUseCostCodesField;
            }
            set {
                this.mustUseCostCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool CanViewOnlineReports {
            get {
                return this.canViewOnlineReportsField;
            }
            set {
                this.canViewOnlineReportsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public decimal PerPrintLimit {
            get {
                return this.perPrintLimitField;
            }
            set {
                this.perPrintLimitField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV2 : Capabilities {
        
        private bool allowAllMailClassesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool AllowAllMailClasses {
            get {
                return this.allowAllMailClassesField;
            }
            set {
                this.allowAllMailClassesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV4))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV3 : CapabilitiesV2 {
        
        private bool canPrintReturnShippingLabelField;
        
        private bool canManageUsersField;
        
        private bool canPrintNetStampsField;
        
        private bool canEmailNotificationsField;
        
        private bool canViewReportsField;
        
        private bool canCreateSCANFormField;
        
        private bool allowRestrictedSheetsField;
        
        private bool hideUnavailableFeaturesField;
        
        private bool webPostageField;
        
        private bool canViewInsuranceHistoryField;
        
        private bool canChangeServicePlanField;
        
        private bool hideEstimatedDeliveryTimeField;
        
        private bool canPurchaseFromStoreField;
        
        private bool canChangePhysicalAddressField;
        
        private bool canChangePaymentMethodField;
        
        private bool canChangeContactInfoField;
        
        private bool canViewAdvancedReportingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanPrintReturnShippingLabel {
            get {
                return this.canPrintReturnShippingLabelField;
            }
            set {
                this.canPrintReturnShippingLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CanManageUsers {
            get {
                return this.canManageUsersField;
            }
            set {
                this.canManageUsersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool CanPrintNetStamps {
            get {
                return this.canPrintNetStampsField;
            }
            set {
                this.canPrintNetStampsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool CanEmailNotifications {
            get {
                return this.canEmailNotificationsField;
            }
            set {
                this.canEmailNotificationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool CanViewReports {
            get {
                return this.canViewReportsField;
            }
            set {
                this.canViewReportsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool CanCreateSCANForm {
            get {
                return this.canCreateSCANFormField;
            }
            set {
                this.canCreateSCANFormField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool AllowRestrictedSheets {
            get {
                return this.allowRestrictedSheetsField;
            }
            set {
                this.allowRestrictedSheetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool HideUnavailableFeatures {
            get {
                return this.hideUnavailableFeaturesField;
            }
            set {
                this.hideUnavailableFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool WebPostage {
            get {
                return this.webPostageField;
            }
            set {
                this.webPostageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool CanViewInsuranceHistory {
            get {
                return this.canViewInsuranceHistoryField;
            }
            set {
                this.canViewInsuranceHistoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool CanChangeServicePlan {
            get {
                return this.canChangeServicePlanField;
            }
            set {
                this.canChangeServicePlanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool HideEstimatedDeliveryTime {
            get {
                return this.hideEstimatedDeliveryTimeField;
            }
            set {
                this.hideEstimatedDeliveryTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool CanPurchaseFromStore {
            get {
                return this.canPurchaseFromStoreField;
            }
            set {
                this.canPurchaseFromStoreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public bool CanChangePhysicalAddress {
            get {
                return this.canChangePhysicalAddressField;
            }
            set {
                this.canChangePhysicalAddressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool CanChangePaymentMethod {
            get {
                return this.canChangePaymentMethodField;
            }
            set {
                this.canChangePaymentMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool CanChangeContactInfo {
            get {
                return this.canChangeContactInfoField;
            }
            set {
                this.canChangeContactInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool CanViewAdvancedReporting {
            get {
                return this.canViewAdvancedReportingField;
            }
            set {
                this.canViewAdvancedReportingField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV4 : CapabilitiesV3 {
        
        private bool isIBIPEnabledField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool IsIBIPEnabled {
            get {
                return this.isIBIPEnabledField;
            }
            set {
                this.isIBIPEnabledField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV6))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV5 : CapabilitiesV4 {
        
        private bool canCreateCriticalMailField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanCreateCriticalMail {
            get {
                return this.canCreateCriticalMailField;
            }
            set {
                this.canCreateCriticalMailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV7))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV6 : CapabilitiesV5 {
        
        private bool canUseInvoicingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanUseInvoicing {
            get {
                return this.canUseInvoicingField;
            }
            set {
                this.canUseInvoicingField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV7 : CapabilitiesV6 {
        
        private bool canUseCertifiedMailField;
        
        private bool canPrintAllIndiciumValuesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanUseCertifiedMail {
            get {
                return this.canUseCertifiedMailField;
            }
            set {
                this.canUseCertifiedMailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CanPrintAllIndiciumValues {
            get {
                return this.canPrintAllIndiciumValuesField;
            }
            set {
                this.canPrintAllIndiciumValuesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV9))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV8 : CapabilitiesV7 {
        
        private bool allowUspsMPosLabelField;
        
        private bool disableConversationTokenField;
        
        private bool canPrintCubicField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool AllowUspsMPosLabel {
            get {
                return this.allowUspsMPosLabelField;
            }
            set {
                this.allowUspsMPosLabelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool DisableConversationToken {
            get {
                return this.disableConversationTokenField;
            }
            set {
                this.disableConversationTokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool CanPrintCubic {
            get {
                return this.canPrintCubicField;
            }
            set {
                this.canPrintCubicField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV9 : CapabilitiesV8 {
        
        private bool canPrintGPField;
        
        private bool gPShipToConsolidatorField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanPrintGP {
            get {
                return this.canPrintGPField;
            }
            set {
                this.canPrintGPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool GPShipToConsolidator {
            get {
                return this.gPShipToConsolidatorField;
            }
            set {
                this.gPShipToConsolidatorField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV11))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV10 : CapabilitiesV9 {
        
        private bool canCreateUnlimitedStoresField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanCreateUnlimitedStores {
            get {
                return this.canCreateUnlimitedStoresField;
            }
            set {
                this.canCreateUnlimitedStoresField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV11 : CapabilitiesV10 {
        
        private bool canPrintGPSmartSaverField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanPrintGPSmartSaver {
            get {
                return this.canPrintGPSmartSaverField;
            }
            set {
                this.canPrintGPSmartSaverField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV14))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV16))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV18))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapabilitiesV19))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CapabilitiesV12 : CapabilitiesV11 {
        
        private bool canPrintGPPayOnUseField;
        
        private bool canPrintGPSmartSaverPayOnUseField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool CanPrintGPPayOnUse {
            get {
                return this.canPrintGPPayOnUseField;
            }
            set {
                this.canPrintGPPayOnUseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool CanPrintGPSmartSaverPayOnUse {
            get {
                return this.canPrintGPSmartSaverPayOnUseField;
            }
            set {
                this.canPrintGPSmartSaverPayOnUseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class DestinationInfo : object {
        
        private string destinationCityField;
        
        private string destinationStateField;
        
        private string destinationZipField;
        
        private string destinationCountryField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string DestinationCity {
            get {
                return this.destinationCityField;
            }
            set {
                this.destinationCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DestinationState {
            get {
                return this.destinationStateField;
            }
            set {
                this.destinationStateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string DestinationZip {
            get {
                return this.destinationZipField;
            }
            set {
                this.destinationZipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DestinationCountry {
            get {
                return this.destinationCountryField;
            }
            set {
                this.destinationCountryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TrackingEvent {
        
        private System.DateTime timestampField;
        
        private string eventField;
        
        private TrackingEventType trackingEventTypeField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string countryField;
        
        private string signedByField;
        
        private bool authorizedAgentField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Event {
            get {
                return this.eventField;
            }
            set {
                this.eventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrackingEventType TrackingEventType {
            get {
                return this.trackingEventTypeField;
            }
            set {
                this.trackingEventTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string SignedBy {
            get {
                return this.signedByField;
            }
            set {
                this.signedByField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool AuthorizedAgent {
            get {
                return this.authorizedAgentField;
            }
            set {
                this.authorizedAgentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class Terms {
        
        private bool termsGPField;
        
        private bool termsARField;
        
        private bool termsSLField;
        
        private bool termsDXField;
        
        private bool termsFXField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool TermsGP {
            get {
                return this.termsGPField;
            }
            set {
                this.termsGPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool TermsAR {
            get {
                return this.termsARField;
            }
            set {
                this.termsARField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool TermsSL {
            get {
                return this.termsSLField;
            }
            set {
                this.termsSLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool TermsDX {
            get {
                return this.termsDXField;
            }
            set {
                this.termsDXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool TermsFX {
            get {
                return this.termsFXField;
            }
            set {
                this.termsFXField = value;
            }
        }

    }
}

#pragma warning restore 1591

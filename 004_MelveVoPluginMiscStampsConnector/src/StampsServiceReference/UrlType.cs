namespace MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("dotnet-svcutil", "1.0.0.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stamps.com/xml/namespace/2018/04/swsim/swsimv72")]
    public enum UrlType {
        
        /// <remarks/>
        HomePage,
        
        /// <remarks/>
        AccountSettingsPage,
        
        /// <remarks/>
        EditCostCodesPage,
        
        /// <remarks/>
        OnlineReportsPage,
        
        /// <remarks/>
        HelpPage,
        
        /// <remarks/>
        OnlineReportingHistory,
        
        /// <remarks/>
        OnlineReportingRefund,
        
        /// <remarks/>
        OnlineReportingPickup,
        
        /// <remarks/>
        OnlineReportingSCAN,
        
        /// <remarks/>
        OnlineReportingClaim,
        
        /// <remarks/>
        StoreChangePlan,
        
        /// <remarks/>
        WebClientHome,
        
        /// <remarks/>
        ReportsBalances,
        
        /// <remarks/>
        ReportsExpenses,
        
        /// <remarks/>
        ReportsPrints,
        
        /// <remarks/>
        StoreBuyPostage,
        
        /// <remarks/>
        StoreMeters,
        
        /// <remarks/>
        StoreUsers,
        
        /// <remarks/>
        StorePaymentMethods,
        
        /// <remarks/>
        StoreCorpContactInfo,
        
        /// <remarks/>
        StoreMeterUsers,
        
        /// <remarks/>
        StoreMeterSettings,
        
        /// <remarks/>
        StoreMeterAddress,
        
        /// <remarks/>
        StoreShippingAddresses,
        
        /// <remarks/>
        StoreReferAFriend,
        
        /// <remarks/>
        StoreAccountCredit,
        
        /// <remarks/>
        StoreReorder,
        
        /// <remarks/>
        StoreMyProfile,
        
        /// <remarks/>
        StorePassword,
        
        /// <remarks/>
        StoreCommPreferences,
        
        /// <remarks/>
        StoreNetStampsLabels,
        
        /// <remarks/>
        StoreShippingLabels,
        
        /// <remarks/>
        StoreMailingLabels,
        
        /// <remarks/>
        StoreScalesAndPrinters,
        
        /// <remarks/>
        StoreFreeUSPSSupplies,
        
        /// <remarks/>
        StoreBubbleMailers,
        
        /// <remarks/>
        StoreShippingSupplies,
        
        /// <remarks/>
        StoreScales,
        
        /// <remarks/>
        StoreAveryNetStampsLabels,
        
        /// <remarks/>
        StoreAveryMailingLabels,
        
        /// <remarks/>
        StoreMeterContactInfo,
        
        /// <remarks/>
        StoreEditMeterAddress,
        
        /// <remarks/>
        StoreHome,
        
        /// <remarks/>
        StoreAccount,
        
        /// <remarks/>
        StoreCostCode,
        
        /// <remarks/>
        StoreHistory,
        
        /// <remarks/>
        StoreFaq,
        
        /// <remarks/>
        StoreCustomerHome,
        
        /// <remarks/>
        StoreGetAccountInfoJSon,
        
        /// <remarks/>
        StoreSetAccountInfoJSon,
        
        /// <remarks/>
        StoreUserCategories,
        
        /// <remarks/>
        StoreCategory,
        
        /// <remarks/>
        StoreUpdatePaymentMethodResubmit,
        
        /// <remarks/>
        StoreDefaultPaymentMethods,
        
        /// <remarks/>
        StoreSignOut,
        
        /// <remarks/>
        CustomShipNotifyEmail,
        
        /// <remarks/>
        HelpCenterHome,
        
        /// <remarks/>
        MustChangePassword,
        
        /// <remarks/>
        Contacts,
        
        /// <remarks/>
        WebClientPreferences,
        
        /// <remarks/>
        WebClientDefault,
        
        /// <remarks/>
        StoreAutoBuy,
        
        /// <remarks/>
        SetTermsGeneral,
        
        /// <remarks/>
        UploadImage,
        
        /// <remarks/>
        EndiciaLogin,
    }

}

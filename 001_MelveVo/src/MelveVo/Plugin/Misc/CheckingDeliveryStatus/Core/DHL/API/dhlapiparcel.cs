namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API {
    using System = global::System;

    /// <summary>The type of references.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum customerReferencesTypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = "ACL")]
        ACL = 0,
        [System.Runtime.Serialization.EnumMember(Value = "CID")]
        CID = 1,
        [System.Runtime.Serialization.EnumMember(Value = "CN")]
        CN = 2,
        [System.Runtime.Serialization.EnumMember(Value = "CU")]
        CU = 3,
        [System.Runtime.Serialization.EnumMember(Value = "ITN")]
        ITN = 4,
        [System.Runtime.Serialization.EnumMember(Value = "MRN")]
        MRN = 5,
        [System.Runtime.Serialization.EnumMember(Value = "OID")]
        OID = 6,
        [System.Runtime.Serialization.EnumMember(Value = "PON")]
        PON = 7,
        [System.Runtime.Serialization.EnumMember(Value = "RMA")]
        RMA = 8,
        [System.Runtime.Serialization.EnumMember(Value = "UCN")]
        UCN = 9,
        [System.Runtime.Serialization.EnumMember(Value = "AAM")]
        AAM = 10,
        [System.Runtime.Serialization.EnumMember(Value = "ABT")]
        ABT = 11,
        [System.Runtime.Serialization.EnumMember(Value = "ADA")]
        ADA = 12,
        [System.Runtime.Serialization.EnumMember(Value = "AES")]
        AES = 13,
        [System.Runtime.Serialization.EnumMember(Value = "AFD")]
        AFD = 14,
        [System.Runtime.Serialization.EnumMember(Value = "ANT")]
        ANT = 15,
        [System.Runtime.Serialization.EnumMember(Value = "BKN")]
        BKN = 16,
        [System.Runtime.Serialization.EnumMember(Value = "BOL")]
        BOL = 17,
        [System.Runtime.Serialization.EnumMember(Value = "CDN")]
        CDN = 18,
        [System.Runtime.Serialization.EnumMember(Value = "COD")]
        COD = 19,
        [System.Runtime.Serialization.EnumMember(Value = "DSC")]
        DSC = 20,
        [System.Runtime.Serialization.EnumMember(Value = "FF")]
        FF = 21,
        [System.Runtime.Serialization.EnumMember(Value = "FN")]
        FN = 22,
        [System.Runtime.Serialization.EnumMember(Value = "FTR")]
        FTR = 23,
        [System.Runtime.Serialization.EnumMember(Value = "HWB")]
        HWB = 24,
        [System.Runtime.Serialization.EnumMember(Value = "IBC")]
        IBC = 25,
        [System.Runtime.Serialization.EnumMember(Value = "IPP")]
        IPP = 26,
        [System.Runtime.Serialization.EnumMember(Value = "LLR")]
        LLR = 27,
        [System.Runtime.Serialization.EnumMember(Value = "MAB")]
        MAB = 28,
        [System.Runtime.Serialization.EnumMember(Value = "MWB")]
        MWB = 29,
        [System.Runtime.Serialization.EnumMember(Value = "OBC")]
        OBC = 30,
        [System.Runtime.Serialization.EnumMember(Value = "PD")]
        PD = 31,
        [System.Runtime.Serialization.EnumMember(Value = "PRN")]
        PRN = 32,
        [System.Runtime.Serialization.EnumMember(Value = "RTL")]
        RTL = 33,
        [System.Runtime.Serialization.EnumMember(Value = "SID")]
        SID = 34,
        [System.Runtime.Serialization.EnumMember(Value = "SS")]
        SS = 35,
        [System.Runtime.Serialization.EnumMember(Value = "SWN")]
        SWN = 36,
    }

    /// <summary>Document category.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum customsDocumentsTypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = "972")]
        _972 = 0,
        [System.Runtime.Serialization.EnumMember(Value = "AHC")]
        AHC = 1,
        [System.Runtime.Serialization.EnumMember(Value = "ALC")]
        ALC = 2,
        [System.Runtime.Serialization.EnumMember(Value = "ATA")]
        ATA = 3,
        [System.Runtime.Serialization.EnumMember(Value = "ATR")]
        ATR = 4,
        [System.Runtime.Serialization.EnumMember(Value = "BEX")]
        BEX = 5,
        [System.Runtime.Serialization.EnumMember(Value = "CHA")]
        CHA = 6,
        [System.Runtime.Serialization.EnumMember(Value = "CHD")]
        CHD = 7,
        [System.Runtime.Serialization.EnumMember(Value = "CHP")]
        CHP = 8,
        [System.Runtime.Serialization.EnumMember(Value = "CIT")]
        CIT = 9,
        [System.Runtime.Serialization.EnumMember(Value = "CIV")]
        CIV = 10,
        [System.Runtime.Serialization.EnumMember(Value = "CI2")]
        CI2 = 11,
        [System.Runtime.Serialization.EnumMember(Value = "COO")]
        COO = 12,
        [System.Runtime.Serialization.EnumMember(Value = "CPA")]
        CPA = 13,
        [System.Runtime.Serialization.EnumMember(Value = "CRL")]
        CRL = 14,
        [System.Runtime.Serialization.EnumMember(Value = "CSD")]
        CSD = 15,
        [System.Runtime.Serialization.EnumMember(Value = "DEX")]
        DEX = 16,
        [System.Runtime.Serialization.EnumMember(Value = "DGD")]
        DGD = 17,
        [System.Runtime.Serialization.EnumMember(Value = "DLI")]
        DLI = 18,
        [System.Runtime.Serialization.EnumMember(Value = "DOV")]
        DOV = 19,
        [System.Runtime.Serialization.EnumMember(Value = "ELP")]
        ELP = 20,
        [System.Runtime.Serialization.EnumMember(Value = "EU1")]
        EU1 = 21,
        [System.Runtime.Serialization.EnumMember(Value = "EU2")]
        EU2 = 22,
        [System.Runtime.Serialization.EnumMember(Value = "EUS")]
        EUS = 23,
        [System.Runtime.Serialization.EnumMember(Value = "EXL")]
        EXL = 24,
        [System.Runtime.Serialization.EnumMember(Value = "FMA")]
        FMA = 25,
        [System.Runtime.Serialization.EnumMember(Value = "HLC")]
        HLC = 26,
        [System.Runtime.Serialization.EnumMember(Value = "HWB")]
        HWB = 27,
        [System.Runtime.Serialization.EnumMember(Value = "INV")]
        INV = 28,
        [System.Runtime.Serialization.EnumMember(Value = "IPA")]
        IPA = 29,
        [System.Runtime.Serialization.EnumMember(Value = "JLC")]
        JLC = 30,
        [System.Runtime.Serialization.EnumMember(Value = "LIC")]
        LIC = 31,
        [System.Runtime.Serialization.EnumMember(Value = "LNP")]
        LNP = 32,
        [System.Runtime.Serialization.EnumMember(Value = "NID")]
        NID = 33,
        [System.Runtime.Serialization.EnumMember(Value = "PAS")]
        PAS = 34,
        [System.Runtime.Serialization.EnumMember(Value = "PFI")]
        PFI = 35,
        [System.Runtime.Serialization.EnumMember(Value = "PHY")]
        PHY = 36,
        [System.Runtime.Serialization.EnumMember(Value = "PLI")]
        PLI = 37,
        [System.Runtime.Serialization.EnumMember(Value = "POA")]
        POA = 38,
        [System.Runtime.Serialization.EnumMember(Value = "PPY")]
        PPY = 39,
        [System.Runtime.Serialization.EnumMember(Value = "ROD")]
        ROD = 40,
        [System.Runtime.Serialization.EnumMember(Value = "T2M")]
        T2M = 41,
        [System.Runtime.Serialization.EnumMember(Value = "TAD")]
        TAD = 42,
        [System.Runtime.Serialization.EnumMember(Value = "TCS")]
        TCS = 43,
        [System.Runtime.Serialization.EnumMember(Value = "VET")]
        VET = 44,
        [System.Runtime.Serialization.EnumMember(Value = "VEX")]
        VEX = 45,
    }

    /// <summary>Whether to include value added service rules in the response.</summary>
    /// <example>
    /// allValueAddedServicesAndRuleGroups
    /// </example>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum getAdditionalInformationTypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = "allValueAddedServices")]
        AllValueAddedServices = 0,
        [System.Runtime.Serialization.EnumMember(Value = "allValueAddedServicesAndRuleGroups")]
        AllValueAddedServicesAndRuleGroups = 1,
    }

    /// <summary>Document type required for invoice creation.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum imageOptionsTypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = "invoice")]
        Invoice = 0,
    }

    /// <summary>Reason for export.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum lineItemsExportReasonType
    {
        [System.Runtime.Serialization.EnumMember(Value = "permanent")]
        Permanent = 0,
        [System.Runtime.Serialization.EnumMember(Value = "temporary")]
        Temporary = 1,
        [System.Runtime.Serialization.EnumMember(Value = "return")]
        Return = 2,
        [System.Runtime.Serialization.EnumMember(Value = "used_exhibition_goods_to_origin")]
        Used_exhibition_goods_to_origin = 3,
        [System.Runtime.Serialization.EnumMember(Value = "intercompany_use")]
        Intercompany_use = 4,
        [System.Runtime.Serialization.EnumMember(Value = "commercial_purpose_or_sale")]
        Commercial_purpose_or_sale = 5,
        [System.Runtime.Serialization.EnumMember(Value = "personal_belongings_or_personal_use")]
        Personal_belongings_or_personal_use = 6,
        [System.Runtime.Serialization.EnumMember(Value = "sample")]
        Sample = 7,
        [System.Runtime.Serialization.EnumMember(Value = "gift")]
        Gift = 8,
        [System.Runtime.Serialization.EnumMember(Value = "return_to_origin")]
        Return_to_origin = 9,
        [System.Runtime.Serialization.EnumMember(Value = "warranty_replacement")]
        Warranty_replacement = 10,
        [System.Runtime.Serialization.EnumMember(Value = "diplomatic_goods")]
        Diplomatic_goods = 11,
        [System.Runtime.Serialization.EnumMember(Value = "defence_material")]
        Defence_material = 12,
    }
}

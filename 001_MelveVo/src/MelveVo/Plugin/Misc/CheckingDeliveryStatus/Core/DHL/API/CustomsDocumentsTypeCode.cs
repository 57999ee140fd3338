namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>Type of customs document</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CustomsDocumentsTypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"972")]
        _972 = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"AHC")]
        AHC = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ALC")]
        ALC = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ATA")]
        ATA = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ATR")]
        ATR = 4,
    
        [System.Runtime.Serialization.EnumMember(Value = @"BEX")]
        BEX = 5,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CHA")]
        CHA = 6,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CHD")]
        CHD = 7,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CHP")]
        CHP = 8,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CIT")]
        CIT = 9,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CIV")]
        CIV = 10,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CI2")]
        CI2 = 11,
    
        [System.Runtime.Serialization.EnumMember(Value = @"COO")]
        COO = 12,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CPA")]
        CPA = 13,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CRL")]
        CRL = 14,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CSD")]
        CSD = 15,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DEX")]
        DEX = 16,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DGD")]
        DGD = 17,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DLI")]
        DLI = 18,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DOV")]
        DOV = 19,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ELP")]
        ELP = 20,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EU1")]
        EU1 = 21,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EU2")]
        EU2 = 22,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EUS")]
        EUS = 23,
    
        [System.Runtime.Serialization.EnumMember(Value = @"EXL")]
        EXL = 24,
    
        [System.Runtime.Serialization.EnumMember(Value = @"FMA")]
        FMA = 25,
    
        [System.Runtime.Serialization.EnumMember(Value = @"HLC")]
        HLC = 26,
    
        [System.Runtime.Serialization.EnumMember(Value = @"HWB")]
        HWB = 27,
    
        [System.Runtime.Serialization.EnumMember(Value = @"INV")]
        INV = 28,
    
        [System.Runtime.Serialization.EnumMember(Value = @"IPA")]
        IPA = 29,
    
        [System.Runtime.Serialization.EnumMember(Value = @"JLC")]
        JLC = 30,
    
        [System.Runtime.Serialization.EnumMember(Value = @"LIC")]
        LIC = 31,
    
        [System.Runtime.Serialization.EnumMember(Value = @"LNP")]
        LNP = 32,
    
        [System.Runtime.Serialization.EnumMember(Value = @"NID")]
        NID = 33,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PAS")]
        PAS = 34,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PFI")]
        PFI = 35,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PHY")]
        PHY = 36,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PLI")]
        PLI = 37,
    
        [System.Runtime.Serialization.EnumMember(Value = @"POA")]
        POA = 38,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PPY")]
        PPY = 39,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ROD")]
        ROD = 40,
    
        [System.Runtime.Serialization.EnumMember(Value = @"T2M")]
        T2M = 41,
    
        [System.Runtime.Serialization.EnumMember(Value = @"TAD")]
        TAD = 42,
    
        [System.Runtime.Serialization.EnumMember(Value = @"TCS")]
        TCS = 43,
    
        [System.Runtime.Serialization.EnumMember(Value = @"VET")]
        VET = 44,
    
        [System.Runtime.Serialization.EnumMember(Value = @"VEX")]
        VEX = 45,
    }
}

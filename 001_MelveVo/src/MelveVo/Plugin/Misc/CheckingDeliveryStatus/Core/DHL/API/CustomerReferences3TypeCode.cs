namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>Alias of customer reference</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CustomerReferences3TypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"ACL")]
        ACL = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CID")]
        CID = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CN")]
        CN = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CU")]
        CU = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ITN")]
        ITN = 4,
    
        [System.Runtime.Serialization.EnumMember(Value = @"UCN")]
        UCN = 5,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MRN")]
        MRN = 6,
    
        [System.Runtime.Serialization.EnumMember(Value = @"OID")]
        OID = 7,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PON")]
        PON = 8,
    
        [System.Runtime.Serialization.EnumMember(Value = @"RMA")]
        RMA = 9,
    
        [System.Runtime.Serialization.EnumMember(Value = @"AAM")]
        AAM = 10,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ABT")]
        ABT = 11,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ADA")]
        ADA = 12,
    
        [System.Runtime.Serialization.EnumMember(Value = @"AES")]
        AES = 13,
    
        [System.Runtime.Serialization.EnumMember(Value = @"AFD")]
        AFD = 14,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ANT")]
        ANT = 15,
    
        [System.Runtime.Serialization.EnumMember(Value = @"BKN")]
        BKN = 16,
    
        [System.Runtime.Serialization.EnumMember(Value = @"BOL")]
        BOL = 17,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CDN")]
        CDN = 18,
    
        [System.Runtime.Serialization.EnumMember(Value = @"COD")]
        COD = 19,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DSC")]
        DSC = 20,
    
        [System.Runtime.Serialization.EnumMember(Value = @"FF")]
        FF = 21,
    
        [System.Runtime.Serialization.EnumMember(Value = @"FN")]
        FN = 22,
    
        [System.Runtime.Serialization.EnumMember(Value = @"FTR")]
        FTR = 23,
    
        [System.Runtime.Serialization.EnumMember(Value = @"HWB")]
        HWB = 24,
    
        [System.Runtime.Serialization.EnumMember(Value = @"IBC")]
        IBC = 25,
    
        [System.Runtime.Serialization.EnumMember(Value = @"IPP")]
        IPP = 26,
    
        [System.Runtime.Serialization.EnumMember(Value = @"LLR")]
        LLR = 27,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MAB")]
        MAB = 28,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MWB")]
        MWB = 29,
    
        [System.Runtime.Serialization.EnumMember(Value = @"OBC")]
        OBC = 30,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PD")]
        PD = 31,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PRN")]
        PRN = 32,
    
        [System.Runtime.Serialization.EnumMember(Value = @"RTL")]
        RTL = 33,
    
        [System.Runtime.Serialization.EnumMember(Value = @"SID")]
        SID = 34,
    
        [System.Runtime.Serialization.EnumMember(Value = @"SS")]
        SS = 35,
    
        [System.Runtime.Serialization.EnumMember(Value = @"SWN")]
        SWN = 36,
    }
}

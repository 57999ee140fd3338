namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>Details of customer reference</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum CustomerReferences2TypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"AFE")]
        AFE = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"BRD")]
        BRD = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DGC")]
        DGC = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"AAJ")]
        AAJ = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"INB")]
        INB = 4,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MAK")]
        MAK = 5,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ALX")]
        ALX = 6,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PAN")]
        PAN = 7,
    
        [System.Runtime.Serialization.EnumMember(Value = @"PON")]
        PON = 8,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ABW")]
        ABW = 9,
    
        [System.Runtime.Serialization.EnumMember(Value = @"SE")]
        SE = 10,
    
        [System.Runtime.Serialization.EnumMember(Value = @"SON")]
        SON = 11,
    
        [System.Runtime.Serialization.EnumMember(Value = @"OID")]
        OID = 12,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DTC")]
        DTC = 13,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DTM")]
        DTM = 14,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DTQ")]
        DTQ = 15,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DTR")]
        DTR = 16,
    
        [System.Runtime.Serialization.EnumMember(Value = @"ITR")]
        ITR = 17,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MID")]
        MID = 18,
    
        [System.Runtime.Serialization.EnumMember(Value = @"OED")]
        OED = 19,
    
        [System.Runtime.Serialization.EnumMember(Value = @"OET")]
        OET = 20,
    
        [System.Runtime.Serialization.EnumMember(Value = @"OOR")]
        OOR = 21,
    
        [System.Runtime.Serialization.EnumMember(Value = @"SME")]
        SME = 22,
    
        [System.Runtime.Serialization.EnumMember(Value = @"USM")]
        USM = 23,
    
        [System.Runtime.Serialization.EnumMember(Value = @"AAM")]
        AAM = 24,
    
        [System.Runtime.Serialization.EnumMember(Value = @"CFR")]
        CFR = 25,
    
        [System.Runtime.Serialization.EnumMember(Value = @"DOM")]
        DOM = 26,
    
        [System.Runtime.Serialization.EnumMember(Value = @"FOR")]
        FOR = 27,
    
        [System.Runtime.Serialization.EnumMember(Value = @"USG")]
        USG = 28,
    
        [System.Runtime.Serialization.EnumMember(Value = @"MAT")]
        MAT = 29,
    
        [System.Runtime.Serialization.EnumMember(Value = @"NLR")]
        NLR = 30,
    }
}

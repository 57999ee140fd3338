namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum AdditionalChargesTypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"admin")]
        Admin = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"delivery")]
        Delivery = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"documentation")]
        Documentation = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"expedite")]
        Expedite = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"export")]
        Export = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"freight")]
        Freight = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"fuel_surcharge")]
        Fuel_surcharge = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"logistic")]
        Logistic = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"other")]
        Other = 8,
        [System.Runtime.Serialization.EnumMember(Value = @"packaging")]
        Packaging = 9,
        [System.Runtime.Serialization.EnumMember(Value = @"pickup")]
        Pickup = 10,
        [System.Runtime.Serialization.EnumMember(Value = @"handling")]
        Handling = 11,
        [System.Runtime.Serialization.EnumMember(Value = @"vat")]
        Vat = 12,
        [System.Runtime.Serialization.EnumMember(Value = @"insurance")]
        Insurance = 13,
        [System.Runtime.Serialization.EnumMember(Value = @"reverse_charge")]
        Reverse_charge = 14,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Anonymous
    {
        [System.Runtime.Serialization.EnumMember(Value = @"1")]
        _1 = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"2")]
        _2 = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"3")]
        _3 = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"4")]
        _4 = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"5")]
        _5 = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"6")]
        _6 = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"0")]
        _0 = 6,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Anonymous11
    {
        [System.Runtime.Serialization.EnumMember(Value = @"A")]
        A = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"S")]
        S = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"U")]
        U = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"X")]
        X = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"Y")]
        Y = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum BuyerDetails2TypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"business")]
        Business = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"direct_consumer")]
        Direct_consumer = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"government")]
        Government = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"other")]
        Other = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"private")]
        Private = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"reseller")]
        Reseller = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum BuyerDetails3TypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"business")]
        Business = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"direct_consumer")]
        Direct_consumer = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"government")]
        Government = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"other")]
        Other = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"private")]
        Private = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"reseller")]
        Reseller = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum BuyerDetailsTypeCode
    {
        [System.Runtime.Serialization.EnumMember(Value = @"business")]
        Business = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"direct_consumer")]
        Direct_consumer = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"government")]
        Government = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"other")]
        Other = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"private")]
        Private = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"reseller")]
        Reseller = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Content
    {
        [System.Runtime.Serialization.EnumMember(Value = @"epod-detail")]
        EpodDetail = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"epod-summary")]
        EpodSummary = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"epod-detail-esig")]
        EpodDetailEsig = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"epod-summary-esig")]
        EpodSummaryEsig = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"epod-table")]
        EpodTable = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Content2Incoterm
    {
        [System.Runtime.Serialization.EnumMember(Value = @"EXW")]
        EXW = 0,
        [System.Runtime.Serialization.EnumMember(Value = @"FCA")]
        FCA = 1,
        [System.Runtime.Serialization.EnumMember(Value = @"CPT")]
        CPT = 2,
        [System.Runtime.Serialization.EnumMember(Value = @"CIP")]
        CIP = 3,
        [System.Runtime.Serialization.EnumMember(Value = @"DPU")]
        DPU = 4,
        [System.Runtime.Serialization.EnumMember(Value = @"DAP")]
        DAP = 5,
        [System.Runtime.Serialization.EnumMember(Value = @"DDP")]
        DDP = 6,
        [System.Runtime.Serialization.EnumMember(Value = @"FAS")]
        FAS = 7,
        [System.Runtime.Serialization.EnumMember(Value = @"FOB")]
        FOB = 8,
        [System.Runtime.Serialization.EnumMember(Value = @"CFR")]
        CFR = 9,
        [System.Runtime.Serialization.EnumMember(Value = @"CIF")]
        CIF = 10,
        [System.Runtime.Serialization.EnumMember(Value = @"DAF")]
        DAF = 11,
        [System.Runtime.Serialization.EnumMember(Value = @"DAT")]
        DAT = 12,
        [System.Runtime.Serialization.EnumMember(Value = @"DDU")]
        DDU = 13,
        [System.Runtime.Serialization.EnumMember(Value = @"DEQ")]
        DEQ = 14,
        [System.Runtime.Serialization.EnumMember(Value = @"DES")]
        DES = 15,
    }
}

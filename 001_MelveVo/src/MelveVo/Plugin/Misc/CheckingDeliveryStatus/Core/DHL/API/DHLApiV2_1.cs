using Newtonsoft.Json;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ImageFormat
    {

        [System.Runtime.Serialization.EnumMember(Value = @"PDF")]
        PDF = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"PNG")]
        PNG = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"GIF")]
        GIF = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"TIFF")]
        TIFF = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"JPEG")]
        JPEG = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ImageOptionsTypeCode
    {

        [System.Runtime.Serialization.EnumMember(Value = @"label")]
        Label = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"waybillDoc")]
        WaybillDoc = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"invoice")]
        Invoice = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"qr-code")]
        QrCode = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"shipmentReceipt")]
        ShipmentReceipt = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum QuantityUnitOfMeasurement
    {

        [System.Runtime.Serialization.EnumMember(Value = @"BOX")]
        BOX = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"2GM")]
        _2GM = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"2M3")]
        _2M3 = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"3M3")]
        _3M3 = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"M3")]
        M3 = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"DPR")]
        DPR = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"DOZ")]
        DOZ = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"2NO")]
        _2NO = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"PCS")]
        PCS = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"GM")]
        GM = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"GRS")]
        GRS = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"KG")]
        KG = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"L")]
        L = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"M")]
        M = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"3GM")]
        _3GM = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"3L")]
        _3L = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"X")]
        X = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"NO")]
        NO = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"2KG")]
        _2KG = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"PRS")]
        PRS = 19,

        [System.Runtime.Serialization.EnumMember(Value = @"2L")]
        _2L = 20,

        [System.Runtime.Serialization.EnumMember(Value = @"3KG")]
        _3KG = 21,

        [System.Runtime.Serialization.EnumMember(Value = @"CM2")]
        CM2 = 22,

        [System.Runtime.Serialization.EnumMember(Value = @"2M2")]
        _2M2 = 23,

        [System.Runtime.Serialization.EnumMember(Value = @"3M2")]
        _3M2 = 24,

        [System.Runtime.Serialization.EnumMember(Value = @"M2")]
        M2 = 25,

        [System.Runtime.Serialization.EnumMember(Value = @"4M2")]
        _4M2 = 26,

        [System.Runtime.Serialization.EnumMember(Value = @"3M")]
        _3M = 27,

        [System.Runtime.Serialization.EnumMember(Value = @"CM")]
        CM = 28,

        [System.Runtime.Serialization.EnumMember(Value = @"CONE")]
        CONE = 29,

        [System.Runtime.Serialization.EnumMember(Value = @"CT")]
        CT = 30,

        [System.Runtime.Serialization.EnumMember(Value = @"EA")]
        EA = 31,

        [System.Runtime.Serialization.EnumMember(Value = @"LBS")]
        LBS = 32,

        [System.Runtime.Serialization.EnumMember(Value = @"RILL")]
        RILL = 33,

        [System.Runtime.Serialization.EnumMember(Value = @"ROLL")]
        ROLL = 34,

        [System.Runtime.Serialization.EnumMember(Value = @"SET")]
        SET = 35,

        [System.Runtime.Serialization.EnumMember(Value = @"TU")]
        TU = 36,

        [System.Runtime.Serialization.EnumMember(Value = @"YDS")]
        YDS = 37,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum Quantity2UnitOfMeasurement
    {

        [System.Runtime.Serialization.EnumMember(Value = @"BOX")]
        BOX = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"2GM")]
        _2GM = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"2M3")]
        _2M3 = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"3M3")]
        _3M3 = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"M3")]
        M3 = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"DPR")]
        DPR = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"DOZ")]
        DOZ = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"2NO")]
        _2NO = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"PCS")]
        PCS = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"GM")]
        GM = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"GRS")]
        GRS = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"KG")]
        KG = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"L")]
        L = 12,

        [System.Runtime.Serialization.EnumMember(Value = @"M")]
        M = 13,

        [System.Runtime.Serialization.EnumMember(Value = @"3GM")]
        _3GM = 14,

        [System.Runtime.Serialization.EnumMember(Value = @"3L")]
        _3L = 15,

        [System.Runtime.Serialization.EnumMember(Value = @"X")]
        X = 16,

        [System.Runtime.Serialization.EnumMember(Value = @"NO")]
        NO = 17,

        [System.Runtime.Serialization.EnumMember(Value = @"2KG")]
        _2KG = 18,

        [System.Runtime.Serialization.EnumMember(Value = @"PRS")]
        PRS = 19,

        [System.Runtime.Serialization.EnumMember(Value = @"2L")]
        _2L = 20,

        [System.Runtime.Serialization.EnumMember(Value = @"3KG")]
        _3KG = 21,

        [System.Runtime.Serialization.EnumMember(Value = @"CM2")]
        CM2 = 22,

        [System.Runtime.Serialization.EnumMember(Value = @"2M2")]
        _2M2 = 23,

        [System.Runtime.Serialization.EnumMember(Value = @"3M2")]
        _3M2 = 24,

        [System.Runtime.Serialization.EnumMember(Value = @"M2")]
        M2 = 25,

        [System.Runtime.Serialization.EnumMember(Value = @"4M2")]
        _4M2 = 26,

        [System.Runtime.Serialization.EnumMember(Value = @"3M")]
        _3M = 27,

        [System.Runtime.Serialization.EnumMember(Value = @"CM")]
        CM = 28,

        [System.Runtime.Serialization.EnumMember(Value = @"CONE")]
        CONE = 29,

        [System.Runtime.Serialization.EnumMember(Value = @"CT")]
        CT = 30,

        [System.Runtime.Serialization.EnumMember(Value = @"EA")]
        EA = 31,

        [System.Runtime.Serialization.EnumMember(Value = @"LBS")]
        LBS = 32,

        [System.Runtime.Serialization.EnumMember(Value = @"RILL")]
        RILL = 33,

        [System.Runtime.Serialization.EnumMember(Value = @"ROLL")]
        ROLL = 34,

        [System.Runtime.Serialization.EnumMember(Value = @"SET")]
        SET = 35,

        [System.Runtime.Serialization.EnumMember(Value = @"TU")]
        TU = 36,

        [System.Runtime.Serialization.EnumMember(Value = @"YDS")]
        YDS = 37,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum LineItemsExportReasonType
    {

        [System.Runtime.Serialization.EnumMember(Value = @"permanent")]
        Permanent = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"temporary")]
        Temporary = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"return")]
        Return = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"used_exhibition_goods_to_origin")]
        Used_exhibition_goods_to_origin = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"intercompany_use")]
        Intercompany_use = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"commercial_purpose_or_sale")]
        Commercial_purpose_or_sale = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"personal_belongings_or_personal_use")]
        Personal_belongings_or_personal_use = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"sample")]
        Sample = 7,

        [System.Runtime.Serialization.EnumMember(Value = @"gift")]
        Gift = 8,

        [System.Runtime.Serialization.EnumMember(Value = @"return_to_origin")]
        Return_to_origin = 9,

        [System.Runtime.Serialization.EnumMember(Value = @"warranty_replacement")]
        Warranty_replacement = 10,

        [System.Runtime.Serialization.EnumMember(Value = @"diplomatic_goods")]
        Diplomatic_goods = 11,

        [System.Runtime.Serialization.EnumMember(Value = @"defence_material")]
        Defence_material = 12,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ItemsEstimatedTariffRateType
    {

        [System.Runtime.Serialization.EnumMember(Value = @"default_rate")]
        Default_rate = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"derived_rate")]
        Derived_rate = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"highest_rate")]
        Highest_rate = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"center_rate")]
        Center_rate = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"lowest_rate")]
        Lowest_rate = 4,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum OpeningTimeDayOfWeek
    {

        [System.Runtime.Serialization.EnumMember(Value = @"MONDAY")]
        MONDAY = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"TUESDAY")]
        TUESDAY = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"WEDNESDAY")]
        WEDNESDAY = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"THURSDAY")]
        THURSDAY = 3,

        [System.Runtime.Serialization.EnumMember(Value = @"FRIDAY")]
        FRIDAY = 4,

        [System.Runtime.Serialization.EnumMember(Value = @"SATURDAY")]
        SATURDAY = 5,

        [System.Runtime.Serialization.EnumMember(Value = @"SUNDAY")]
        SUNDAY = 6,

        [System.Runtime.Serialization.EnumMember(Value = @"HOLIDAY")]
        HOLIDAY = 7,
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum PickupRequestorDetailsTypeCode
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
    public enum ReceiverDetailsTypeCode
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
    public enum PayerDetailsTypeCode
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
    public enum PickupDetailsTypeCode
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
    public enum ExporterDetails2TypeCode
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
    public enum ImporterDetails2TypeCode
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
    public enum SellerDetails2TypeCode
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
    public enum ExporterDetails3TypeCode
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
    public enum ImporterDetails3TypeCode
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
    public enum SellerDetails3TypeCode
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
    public enum ExporterDetailsTypeCode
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
    public enum ImporterDetailsTypeCode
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
    public enum SellerDetailsTypeCode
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
}

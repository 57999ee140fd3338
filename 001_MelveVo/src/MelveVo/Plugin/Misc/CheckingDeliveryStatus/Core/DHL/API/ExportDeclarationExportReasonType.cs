namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>Reason for export. Specifies the general type of reason for shipment.</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum ExportDeclarationExportReasonType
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
}

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>Dataset name</summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public enum DatasetName
    {
        [System.Runtime.Serialization.EnumMember(Value = @"country")]
        Country = 0,
    
        [System.Runtime.Serialization.EnumMember(Value = @"countryPostalcodeFormat")]
        CountryPostalcodeFormat = 1,
    
        [System.Runtime.Serialization.EnumMember(Value = @"dangerousGoods")]
        DangerousGoods = 2,
    
        [System.Runtime.Serialization.EnumMember(Value = @"incoterm")]
        Incoterm = 3,
    
        [System.Runtime.Serialization.EnumMember(Value = @"productCode")]
        ProductCode = 4,
    
        [System.Runtime.Serialization.EnumMember(Value = @"serviceCode")]
        ServiceCode = 5,
    
        [System.Runtime.Serialization.EnumMember(Value = @"packageTypeCode")]
        PackageTypeCode = 6,
    
        [System.Runtime.Serialization.EnumMember(Value = @"documentTypeCode")]
        DocumentTypeCode = 7,
    
        [System.Runtime.Serialization.EnumMember(Value = @"customerShipmentReferenceType")]
        CustomerShipmentReferenceType = 8,
    
        [System.Runtime.Serialization.EnumMember(Value = @"customerPackageReferenceType")]
        CustomerPackageReferenceType = 9,
    
        [System.Runtime.Serialization.EnumMember(Value = @"invoiceReferenceType")]
        InvoiceReferenceType = 10,
    
        [System.Runtime.Serialization.EnumMember(Value = @"invoiceItemReferenceType")]
        InvoiceItemReferenceType = 11,
    
        [System.Runtime.Serialization.EnumMember(Value = @"registrationNumberTypeCode")]
        RegistrationNumberTypeCode = 12,
    
        [System.Runtime.Serialization.EnumMember(Value = @"commodityCategory")]
        CommodityCategory = 13,
    
        [System.Runtime.Serialization.EnumMember(Value = @"returnStatusMessage")]
        ReturnStatusMessage = 14,
    
        [System.Runtime.Serialization.EnumMember(Value = @"trackingEventCode")]
        TrackingEventCode = 15,
    
        [System.Runtime.Serialization.EnumMember(Value = @"unitOfMeasurement")]
        UnitOfMeasurement = 16,
    
        [System.Runtime.Serialization.EnumMember(Value = @"all")]
        All = 17,
    }
}

using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

#pragma warning disable // Disable all warnings

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.DHL.API
{
	/// <summary>The type code of ultimate consignee details</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum UltimateConsigneeDetails2TypeCode
	{
		[EnumMember(Value = @"business")]
		Business = 0,

		[EnumMember(Value = @"direct_consumer")]
		Direct_consumer = 1,

		[EnumMember(Value = @"government")]
		Government = 2,

		[EnumMember(Value = @"other")]
		Other = 3,

		[EnumMember(Value = @"private")]
		Private = 4,
	
		[EnumMember(Value = @"reseller")]
		Reseller = 5,
	}
	/// <summary>Some commodities which are shipped are liable to attract additional charges due to the nature of the product. These charges are mentioned here.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum additionalChargesTypeCode
	{
		[EnumMember(Value = @"admin")]
		Admin = 0,

		[EnumMember(Value = @"delivery")]
		Delivery = 1,

		[EnumMember(Value = @"documentation")]
		Documentation = 2,

		[EnumMember(Value = @"expedite")]
		Expedite = 3,

		[EnumMember(Value = @"export")]
		Export = 4,

		[EnumMember(Value = @"freight")]
		Freight = 5,

		[EnumMember(Value = @"fuel_surcharge")]
		Fuel_surcharge = 6,

		[EnumMember(Value = @"logistic")]
		Logistic = 7,

		[EnumMember(Value = @"other")]
		Other = 8,

		[EnumMember(Value = @"packaging")]
		Packaging = 9,

		[EnumMember(Value = @"pickup")]
		Pickup = 10,

		[EnumMember(Value = @"handling")]
		Handling = 11,

		[EnumMember(Value = @"vat")]
		Vat = 12,

		[EnumMember(Value = @"insurance")]
		Insurance = 13,

		[EnumMember(Value = @"reverse_charge")]
		Reverse_charge = 14,
	}
	/// <summary>The type code of shipper details</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum ShipperDetailsTypeCode
	{
		[EnumMember(Value = @"business")]
		Business = 0,

		[EnumMember(Value = @"direct_consumer")]
		Direct_consumer = 1,

		[EnumMember(Value = @"government")]
		Government = 2,

		[EnumMember(Value = @"other")]
		Other = 3,

		[EnumMember(Value = @"private")]
		Private = 4,
	
		[EnumMember(Value = @"reseller")]
		Reseller = 5,
	}
	/// <summary>Export / Re-Export reason</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum SupermodelIoLogisticsExpressExportDeclarationExportReasonType
	{
		[EnumMember(Value = @"permanent")]
		Permanent = 0,

		[EnumMember(Value = @"temporary")]
		Temporary = 1,

		[EnumMember(Value = @"return")]
		Return = 2,

		[EnumMember(Value = @"used_exhibition_goods_to_origin")]
		Used_exhibition_goods_to_origin = 3,

		[EnumMember(Value = @"intercompany_use")]
		Intercompany_use = 4,

		[EnumMember(Value = @"commercial_purpose_or_sale")]
		Commercial_purpose_or_sale = 5,

		[EnumMember(Value = @"personal_belongings_or_personal_use")]
		Personal_belongings_or_personal_use = 6,

		[EnumMember(Value = @"sample")]
		Sample = 7,

		[EnumMember(Value = @"gift")]
		Gift = 8,

		[EnumMember(Value = @"return_to_origin")]
		Return_to_origin = 9,

		[EnumMember(Value = @"warranty_replacement")]
		Warranty_replacement = 10,

		[EnumMember(Value = @"diplomatic_goods")]
		Diplomatic_goods = 11,

		[EnumMember(Value = @"defence_material")]
		Defence_material = 12,
	}
	/// <summary>Identifies commercial terms (INCOTERM)</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum SupermodelIoLogisticsExpressExportDeclarationIncoterm
	{
		[EnumMember(Value = @"EXW")]
		EXW = 0,

		[EnumMember(Value = @"FCA")]
		FCA = 1,

		[EnumMember(Value = @"CPT")]
		CPT = 2,

		[EnumMember(Value = @"CIP")]
		CIP = 3,

		[EnumMember(Value = @"DPU")]
		DPU = 4,

		[EnumMember(Value = @"DAP")]
		DAP = 5,

		[EnumMember(Value = @"DDP")]
		DDP = 6,

		[EnumMember(Value = @"FAS")]
		FAS = 7,

		[EnumMember(Value = @"FOB")]
		FOB = 8,

		[EnumMember(Value = @"CFR")]
		CFR = 9,

		[EnumMember(Value = @"CIF")]
		CIF = 10,

		[EnumMember(Value = @"DAF")]
		DAF = 11,

		[EnumMember(Value = @"DAT")]
		DAT = 12,

		[EnumMember(Value = @"DDU")]
		DDU = 13,

		[EnumMember(Value = @"DEQ")]
		DEQ = 14,

		[EnumMember(Value = @"DES")]
		DES = 15,
	}
	/// <summary>Merchant selected carrier name</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum SupermodelIoLogisticsExpressLandedCostRequestMerchantSelectedCarrierName
	{
		[EnumMember(Value = @"DHL")]
		DHL = 0,

		[EnumMember(Value = @"UPS")]
		UPS = 1,

		[EnumMember(Value = @"FEDEX")]
		FEDEX = 2,

		[EnumMember(Value = @"TNT")]
		TNT = 3,

		[EnumMember(Value = @"POST")]
		POST = 4,

		[EnumMember(Value = @"OTHERS")]
		OTHERS = 5,
	}
	/// <summary>Registration Number Types</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum SupermodelIoLogisticsExpressRegistrationNumbersTypeCode
	{
		[EnumMember(Value = @"VAT")]
		VAT = 0,

		[EnumMember(Value = @"EIN")]
		EIN = 1,

		[EnumMember(Value = @"GST")]
		GST = 2,

		[EnumMember(Value = @"SSN")]
		SSN = 3,

		[EnumMember(Value = @"EOR")]
		EOR = 4,

		[EnumMember(Value = @"DUN")]
		DUN = 5,

		[EnumMember(Value = @"FED")]
		FED = 6,

		[EnumMember(Value = @"STA")]
		STA = 7,

		[EnumMember(Value = @"CNP")]
		CNP = 8,

		[EnumMember(Value = @"IE")]
		IE = 9,

		[EnumMember(Value = @"INN")]
		INN = 10,

		[EnumMember(Value = @"KPP")]
		KPP = 11,

		[EnumMember(Value = @"OGR")]
		OGR = 12,

		[EnumMember(Value = @"OKP")]
		OKP = 13,

		[EnumMember(Value = @"MRN")]
		MRN = 14,

		[EnumMember(Value = @"SDT")]
		SDT = 15,

		[EnumMember(Value = @"FTZ")]
		FTZ = 16,

		[EnumMember(Value = @"DAN")]
		DAN = 17,

		[EnumMember(Value = @"TAN")]
		TAN = 18,

		[EnumMember(Value = @"DTF")]
		DTF = 19,

		[EnumMember(Value = @"RGP")]
		RGP = 20,

		[EnumMember(Value = @"DLI")]
		DLI = 21,

		[EnumMember(Value = @"NID")]
		NID = 22,

		[EnumMember(Value = @"PAS")]
		PAS = 23,

		[EnumMember(Value = @"MID")]
		MID = 24,
	}
	/// <summary>Order shipment type code.</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum SupermodelIoLogisticsExpressPackageRRTypeCode
	{
		[EnumMember(Value = @"3BX")]
		_3BX = 0,

		[EnumMember(Value = @"2BC")]
		_2BC = 1,

		[EnumMember(Value = @"2BP")]
		_2BP = 2,

		[EnumMember(Value = @"CE1")]
		CE1 = 3,

		[EnumMember(Value = @"7BX")]
		_7BX = 4,

		[EnumMember(Value = @"6BX")]
		_6BX = 5,

		[EnumMember(Value = @"4BX")]
		_4BX = 6,

		[EnumMember(Value = @"2BX")]
		_2BX = 7,

		[EnumMember(Value = @"1CE")]
		_1CE = 8,

		[EnumMember(Value = @"WB1")]
		WB1 = 9,

		[EnumMember(Value = @"WB3")]
		WB3 = 10,

		[EnumMember(Value = @"XPD")]
		XPD = 11,

		[EnumMember(Value = @"8BX")]
		_8BX = 12,

		[EnumMember(Value = @"5BX")]
		_5BX = 13,

		[EnumMember(Value = @"WB6")]
		WB6 = 14,

		[EnumMember(Value = @"TBL")]
		TBL = 15,

		[EnumMember(Value = @"TBS")]
		TBS = 16,

		[EnumMember(Value = @"WB2")]
		WB2 = 17,
	}
	/// <summary>The type of the reference</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum SupermodelIoLogisticsExpressPackageReferenceTypeCode
	{
		[EnumMember(Value = @"AAO")]
		AAO = 0,

		[EnumMember(Value = @"CU")]
		CU = 1,

		[EnumMember(Value = @"FF")]
		FF = 2,

		[EnumMember(Value = @"FN")]
		FN = 3,

		[EnumMember(Value = @"IBC")]
		IBC = 4,

		[EnumMember(Value = @"LLR")]
		LLR = 5,

		[EnumMember(Value = @"OBC")]
		OBC = 6,

		[EnumMember(Value = @"PRN")]
		PRN = 7,

		[EnumMember(Value = @"ACP")]
		ACP = 8,

		[EnumMember(Value = @"ACS")]
		ACS = 9,

		[EnumMember(Value = @"ACR")]
		ACR = 10,

		[EnumMember(Value = @"CDN")]
		CDN = 11,

		[EnumMember(Value = @"STD")]
		STD = 12,

		[EnumMember(Value = @"CO")]
		CO = 13,
	}
	/// <summary>Type of package</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum SupermodelIoLogisticsExpressPackageTypeCode
	{
		[EnumMember(Value = @"3BX")]
		_3BX = 0,

		[EnumMember(Value = @"2BC")]
		_2BC = 1,

		[EnumMember(Value = @"2BP")]
		_2BP = 2,

		[EnumMember(Value = @"CE1")]
		CE1 = 3,

		[EnumMember(Value = @"7BX")]
		_7BX = 4,

		[EnumMember(Value = @"6BX")]
		_6BX = 5,

		[EnumMember(Value = @"4BX")]
		_4BX = 6,

		[EnumMember(Value = @"2BX")]
		_2BX = 7,

		[EnumMember(Value = @"1CE")]
		_1CE = 8,

		[EnumMember(Value = @"WB1")]
		WB1 = 9,

		[EnumMember(Value = @"WB3")]
		WB3 = 10,

		[EnumMember(Value = @"XPD")]
		XPD = 11,

		[EnumMember(Value = @"8BX")]
		_8BX = 12,

		[EnumMember(Value = @"5BX")]
		_5BX = 13,

		[EnumMember(Value = @"WB6")]
		WB6 = 14,

		[EnumMember(Value = @"TBL")]
		TBL = 15,

		[EnumMember(Value = @"TBS")]
		TBS = 16,

		[EnumMember(Value = @"WB2")]
		WB2 = 17,
	}
	/// <summary>The type of the reference</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum SupermodelIoLogisticsExpressReferenceTypeCode
	{
		[EnumMember(Value = @"AAO")]
		AAO = 0,

		[EnumMember(Value = @"CU")]
		CU = 1,

		[EnumMember(Value = @"FF")]
		FF = 2,

		[EnumMember(Value = @"FN")]
		FN = 3,

		[EnumMember(Value = @"IBC")]
		IBC = 4,

		[EnumMember(Value = @"LLR")]
		LLR = 5,

		[EnumMember(Value = @"OBC")]
		OBC = 6,

		[EnumMember(Value = @"PRN")]
		PRN = 7,

		[EnumMember(Value = @"ACP")]
		ACP = 8,

		[EnumMember(Value = @"ACS")]
		ACS = 9,

		[EnumMember(Value = @"ACR")]
		ACR = 10,

		[EnumMember(Value = @"CDN")]
		CDN = 11,

		[EnumMember(Value = @"STD")]
		STD = 12,

		[EnumMember(Value = @"CO")]
		CO = 13,
	}
	/// <summary>Type of the shipment identifier</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum Type
	{
		[EnumMember(Value = @"SID")]
		SID = 0,

		[EnumMember(Value = @"PID")]
		PID = 1,

		[EnumMember(Value = @"ASID3")]
		ASID3 = 2,

		[EnumMember(Value = @"ASID6")]
		ASID6 = 3,

		[EnumMember(Value = @"ASID12")]
		ASID12 = 4,

		[EnumMember(Value = @"ASID24")]
		ASID24 = 5,

		[EnumMember(Value = @"HUID")]
		HUID = 6,
	}
	/// <summary>Fields indicating if we need generic checkpoint messages or different level of checkpoint details</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum TrackingView
	{
		[EnumMember(Value = @"all-checkpoints")]
		AllCheckpoints = 0,

		[EnumMember(Value = @"last-checkpoint")]
		LastCheckpoint = 1,

		[EnumMember(Value = @"shipment-details-only")]
		ShipmentDetailsOnly = 2,

		[EnumMember(Value = @"advance-shipment")]
		AdvanceShipment = 3,

		[EnumMember(Value = @"bbx-children")]
		BbxChildren = 4,
	}
	/// <summary>Declarable type code</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum TypeCode2
	{
		[EnumMember(Value = @"INV")]
		INV = 0,

		[EnumMember(Value = @"PNV")]
		PNV = 1,

		[EnumMember(Value = @"COO")]
		COO = 2,

		[EnumMember(Value = @"CIN")]
		CIN = 3,

		[EnumMember(Value = @"DCL")]
		DCL = 4,

		[EnumMember(Value = @"AWB")]
		AWB = 5,

		[EnumMember(Value = @"NAF")]
		NAF = 6,
	}
	/// <summary>The type code of consignee details</summary>
	[System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.0.3.0 (NJsonSchema v11.0.0.0 (Newtonsoft.Json v13.0.0.0))")]
	public enum UltimateConsigneeDetails3TypeCode
	{
		[EnumMember(Value = @"business")]
		Business = 0,

		[EnumMember(Value = @"direct_consumer")]
		Direct_consumer = 1,

		[EnumMember(Value = @"government")]
		Government = 2,

		[EnumMember(Value = @"other")]
		Other = 3,

		[EnumMember(Value = @"private")]
		Private = 4,
	
		[EnumMember(Value = @"reseller")]
		Reseller = 5,
	}
}

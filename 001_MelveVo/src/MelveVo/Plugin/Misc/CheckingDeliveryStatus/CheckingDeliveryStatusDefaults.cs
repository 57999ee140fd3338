/*
 * Holds the plugin's fixed names: the schedule task type and display name, the attribute and
 * state-table names, the USPS token state keys, the view path, the carrier names and the marks
 * that flag an in-store tracking number. IsInStoreTrackingNumber is the only logic; it scans the
 * marks against a tracking number, ignoring case.
 */
using System.Linq;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
	public static class CheckingDeliveryStatusDefaults
	{
		public const string TaskType = "MelveVo.Plugin.Misc.CheckingDeliveryStatus.CheckingDeliveryStatusTask";
		/// <summary>
		/// The same type name as TaskType, followed by an assembly name in the assembly-qualified
		/// form.
		/// </summary>
		public const string OldTaskType = "MelveVo.Plugin.Misc.CheckingDeliveryStatus.CheckingDeliveryStatusTask, MelveVo.Plugin.Misc.CheckingDeliveryStatus";
		public const string TaskName = "Checking Delivery Status";
		public const string LastStatusAttribute = "MelveVo.CheckingDeliveryStatus.LastStatus";
		public const string StateTableName = "ZENDATRA_CheckingDeliveryStatus_State";
		public const string StateIndexName = "IX_ZENDATRA_CheckingDeliveryStatus_State_Name_StoreId";
		public const string USPSAccessTokenStateName = "USPS_AccessToken";
		public const string USPSRefreshTokenStateName = "USPS_RefreshToken";
		public const string USPSTokenExpiresInStateName = "USPS_TokenExpiresIn";
		public const string USPSRefreshTokenExpiresInStateName = "USPS_RefreshTokenExpiresIn";
		/// <summary>
		/// Same key as LastStatusAttribute, so both names read and write one attribute.
		/// </summary>
		public const string ShipmentDeliveryInformation = LastStatusAttribute;
		public const string ControllerName = "CheckingDeliveryStatus";
		/// <summary>
		/// A const concatenation, so ZENDATRADefaults.ZENDATRAScheme must itself be a const string.
		/// </summary>
		public const string PluginViewPath = "~/Plugins/" + ZENDATRADefaults.ZENDATRAScheme + "/Views";

		//the order's shipping method or rate computation method names the carrier
		public const string ShippingCarrierName_Canpar = "Canpar";
		public const string ShippingCarrierName_Purolator = "Purolator";
		public const string ShippingCarrierName_DHLUnified = "DHL";
		public const string ShippingCarrierName_USPS = "USPS";
		public const string ShippingCarrierName_UPS = "UPS";
		public const string ShippingCarrierName_FedEx = "FedEx";
		public const string ShippingCarrierName_CanadaPost = "CanadaPost";
		public const string ShippingCarrierName_AustraliaPost = "AustraliaPost";
		public const string ShippingCarrierName_RoyalMail = "RoyalMail";
		public const string ShippingCarrierName_DPD = "DPD";
		public const string ShippingCarrierName_DPDAustralia = "DPDAustralia";
		public const string ShippingCarrierName_DPD_Group = "DPD Group";
		public const string ShippingCarrierName_Fastway = "Fastway";
		public const string ShippingCarrierName_Leopards = "Leopards";

		//a tracking number holding this code is delivered in store: no carrier is asked
		public const string WelvoTro_IS_Code = "WELVOTRO-IS";

		//the sample customers of the demo stores are never notified
		public const string FenbeNexExample1Email = "example1@fenbenex.com";
		public const string BestBuyExample1Email = "example1@bestbuy.com";

		/// <summary>
		/// A mark may sit anywhere in the tracking number and is matched without regard to case.
		/// </summary>
		public static readonly string[] InStoreTrackingNumberMarks =
		[
			"FNSPK",
			"MELVEVO"
		];

		/// <summary>
		/// The four USPS state names with a plugin prefix; UninstallAsync turns each into a full
		/// setting key and deletes any stored setting that matches.
		/// </summary>
		public static readonly string[] LegacySettingStateNames =
		[
			"MelveVo.CheckingDeliveryStatus.USPS_AccessToken",
			"MelveVo.CheckingDeliveryStatus.USPS_RefreshToken",
			"MelveVo.CheckingDeliveryStatus.USPS_TokenExpiresIn",
			"MelveVo.CheckingDeliveryStatus.USPS_RefreshTokenExpiresIn"
		];

		/// <summary>
		/// Null, empty or whitespace-only input returns false. Otherwise it returns true at the
		/// first mark found as a substring: "ab-MelveVo-7" matches "MELVEVO", while "1Z999" matches
		/// no mark and returns false.
		/// </summary>
		public static bool IsInStoreTrackingNumber(string? trackingNumber)
		{
			if (string.IsNullOrWhiteSpace(trackingNumber))
				return false;

			foreach (var mark in InStoreTrackingNumberMarks)
			{
				if (trackingNumber.Contains(mark, StringComparison.OrdinalIgnoreCase))
					return true;
			}

			return false;
		}
	}
}

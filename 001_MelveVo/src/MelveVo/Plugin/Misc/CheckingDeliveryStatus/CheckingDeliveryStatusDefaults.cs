using System.Linq;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
	public static class CheckingDeliveryStatusDefaults
	{
		public const string TaskType = "MelveVo.Plugin.Misc.CheckingDeliveryStatus.CheckingDeliveryStatusTask";
		public const string OldTaskType = "MelveVo.Plugin.Misc.CheckingDeliveryStatus.CheckingDeliveryStatusTask, MelveVo.Plugin.Misc.CheckingDeliveryStatus";
		public const string TaskName = "Checking Delivery Status";
		public const string LastStatusAttribute = "MelveVo.CheckingDeliveryStatus.LastStatus";
		public const string StateTableName = "ZENDATRA_CheckingDeliveryStatus_State";
		public const string StateIndexName = "IX_ZENDATRA_CheckingDeliveryStatus_State_Name_StoreId";
		public const string USPSAccessTokenStateName = "USPS_AccessToken";
		public const string USPSRefreshTokenStateName = "USPS_RefreshToken";
		public const string USPSTokenExpiresInStateName = "USPS_TokenExpiresIn";
		public const string USPSRefreshTokenExpiresInStateName = "USPS_RefreshTokenExpiresIn";

		public static readonly string[] InStoreTrackingNumberMarks =
		[
			"FNSPK",
			"MELVEVO"
		];

		public static readonly string[] LegacySettingStateNames =
		[
			"MelveVo.CheckingDeliveryStatus.USPS_AccessToken",
			"MelveVo.CheckingDeliveryStatus.USPS_RefreshToken",
			"MelveVo.CheckingDeliveryStatus.USPS_TokenExpiresIn",
			"MelveVo.CheckingDeliveryStatus.USPS_RefreshTokenExpiresIn"
		];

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

/*
 * Settings that the nopCommerce setting service stores as one key per property. They cover a
 * master Enabled switch, an on/off flag plus credentials or endpoint values for each carrier, and
 * behaviour options for order status, customer notices and debug output. InstallAsync saves them
 * with Enabled false, SerialNumber empty, showDebugInfo false and ChangeOrderStatusComplete true.
 * Every other bool starts false and every string null. UninstallAsync deletes them all.
 */
using Nop.Core.Configuration;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
	public class CheckingDeliveryStatusSettings : ISettings
	{
		public bool Enabled { get; set; }
		public bool USPS_Enabled { get; set; }
		public string? USPS_ConsumerKey { get; set; }
		public string? USPS_ConsumerSecret { get; set; }
		public bool UPS_Enabled { get; set; }
		public string? UPS_AccountNumber { get; set; }
		public string? UPS_ClientId { get; set; }
		public string? UPS_ClientSecret { get; set; }
		public bool FedEx_Enabled { get; set; }
		public string? FedEx_ClientId { get; set; }
		public string? FedEx_ClientSecret { get; set; }
		public bool CanadaPost_Enabled { get; set; }
		public string? CanadaPost_Api { get; set; }
		public bool Canpar_Enabled { get; set; }
		public bool Purolator_Enabled { get; set; }
		public string? Purolator_Key { get; set; }
		public string? Purolator_Password { get; set; }
		public bool AustraliaPost_Enabled { get; set; }
		public string? AustraliaPost_Accountnumber { get; set; }
		public bool RoyalMail_Enabled { get; set; }
		public string? RoyalMail_ApplicationId { get; set; }
		public bool DHL_Enabled { get; set; }
		public string? DHL_APIKey { get; set; }
		public string? DHL_APISecret { get; set; }
		public bool DHLUnified_Enabled { get; set; }
		public string? DHLUnified_APIKey { get; set; }
		public string? DHLUnified_Service { get; set; }
		public bool DPD_Enabled { get; set; }
		/// <summary>
		/// An enum property; until it is saved it holds the enum's zero value.
		/// </summary>
		public DPDEndpoint DPD_Endpoint { get; set; }
		public string? DPD_UserName { get; set; }
		public string? DPD_Password { get; set; }
		public string? DPD_BasicToken { get; set; }
		public bool Startrack_Enabled { get; set; }
		public string? Startrack_AccountNumber { get; set; }
		public string? Startrack_UserAccessKey { get; set; }
		public string? Startrack_UserName { get; set; }
		public string? Startrack_Password { get; set; }
		public bool Fastway_Enabled { get; set; }
		public string? Fastway_API_KEY { get; set; }
		public bool Leopards_Enabled { get; set; }
		public string? Leopards_Api_Key { get; set; }
		public string? Leopards_Api_Password { get; set; }
		/// <summary>
		/// Saved as true on install, the only behaviour option on by default.
		/// </summary>
		public bool ChangeOrderStatusComplete { get; set; }
		public bool CheckShippingMethodFromOrder { get; set; }
		public bool NotifyCustomerAboutDeliveredParcel { get; set; }
		public bool showDebugInfo { get; set; }
		/// <summary>
		/// Installed as an empty string rather than null.
		/// </summary>
		public string? SerialNumber { get; set; }
	}
}

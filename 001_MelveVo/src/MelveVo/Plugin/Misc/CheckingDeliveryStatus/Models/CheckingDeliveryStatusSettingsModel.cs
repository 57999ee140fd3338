/*
 * Carries the admin settings form for the delivery-status plugin between the settings page and its
 * controller. It holds a global switch, enable flags and credentials for each carrier, options for
 * handling orders, and license fields. Nearly every value has a matching _OverrideForStore
 * boolean, which, in nopCommerce's multi-store scheme, marks whether that value is set for the
 * store in ActiveStoreScopeConfiguration or inherited from the all-stores setting. Labels come
 * from locale resource keys through NopResourceDisplayName, and fields marked DataType.Password
 * render as masked inputs.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.Rendering;
using Nop.Web.Framework.Models;
using Nop.Web.Framework.Mvc.ModelBinding;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Models
{
    /// <summary>
    /// Declared as a record, as BaseNopModel is, so two instances with equal property values
    /// compare equal.
    /// </summary>
    public record CheckingDeliveryStatusSettingsModel : BaseNopModel
    {
        /// <summary>
        /// Store id whose scope the form edits; as in nopCommerce's other settings models, 0 means
        /// the shared all-stores values, and the override flags only carry meaning when this is a
        /// specific store.
        /// </summary>
        public int ActiveStoreScopeConfiguration { get; set; }


        /// <summary>
        /// Master switch; the carrier flags below are separate booleans, so each carrier's state is
        /// kept even while this is off.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Enabled")]
        public bool Enabled { get; set; }
        /// <summary>
        /// Each *_OverrideForStore flag is tied to the property just above it only by its name
        /// prefix, which the admin view's override checkboxes bind by, so renaming one side without
        /// the other breaks that pairing.
        /// </summary>
        public bool Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// Carrier groups follow one shape: an enable flag, then that carrier's credential strings,
        /// each with its own override flag, so a store can override a single credential and still
        /// inherit the rest.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.USPS_Enabled")]
        public bool USPS_Enabled { get; set; }
        public bool USPS_Enabled_OverrideForStore { get; set; }


        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.USPS_ConsumerKey")]
        public string USPS_ConsumerKey { get; set; }
        public bool USPS_ConsumerKey_OverrideForStore { get; set; }

#pragma warning disable CA1416
        /// <summary>
        /// The CA1416 platform-compatibility warning is suppressed from just above this point down
        /// to the end of the class. DataType.Password here only changes how the field is rendered;
        /// the value is still an ordinary string on the model and in the posted form.
        /// </summary>
        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.USPS_ConsumerSecret")]
        public string USPS_ConsumerSecret { get; set; }
        public bool USPS_ConsumerSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.UPS_Enabled")]
        public bool UPS_Enabled { get; set; }
        public bool UPS_Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// UPS takes three credentials; only the client secret of the three is masked.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.UPS_AccountNumber")]
        public string UPS_AccountNumber { get; set; }
        public bool UPS_AccountNumber_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.UPS_ClientId")]
        public string UPS_ClientId { get; set; }
        public bool UPS_ClientId_OverrideForStore { get; set; }

        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.UPS_ClientSecret")]
        public string UPS_ClientSecret { get; set; }
        public bool UPS_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.FedEx_Enabled")]
        public bool FedEx_Enabled { get; set; }
        public bool FedEx_Enabled_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.FedEx_ClientId")]
        public string FedEx_ClientId { get; set; }
        public bool FedEx_ClientId_OverrideForStore { get; set; }

        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.FedEx_ClientSecret")]
        public string FedEx_ClientSecret { get; set; }
        public bool FedEx_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.CanadaPost_Enabled")]
        public bool CanadaPost_Enabled { get; set; }
        public bool CanadaPost_Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// Canada Post has a single credential, and it is masked.
        /// </summary>
        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.CanadaPost_Api")]
        public string CanadaPost_Api { get; set; }
        public bool CanadaPost_Api_OverrideForStore { get; set; }

        /// <summary>
        /// Canpar has an enable flag and no credential fields on this model.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Canpar_Enabled")]
        public bool Canpar_Enabled { get; set; }
        public bool Canpar_Enabled_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Purolator_Enabled")]
        public bool Purolator_Enabled { get; set; }
        public bool Purolator_Enabled_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Purolator_Key")]
        public string Purolator_Key { get; set; }
        public bool Purolator_Key_OverrideForStore { get; set; }

        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Purolator_Password")]
        public string Purolator_Password { get; set; }
        public bool Purolator_Password_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.AustraliaPost_Enabled")]
        public bool AustraliaPost_Enabled { get; set; }
        public bool AustraliaPost_Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// Australia Post is configured by an account number alone, shown unmasked.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.AustraliaPost_Accountnumber")]
        public string AustraliaPost_Accountnumber { get; set; }
        public bool AustraliaPost_Accountnumber_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.RoyalMail_Enabled")]
        public bool RoyalMail_Enabled { get; set; }
        public bool RoyalMail_Enabled_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.RoyalMail_ApplicationId")]
        public string RoyalMail_ApplicationId { get; set; }
        public bool RoyalMail_ApplicationId_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DHL_Enabled")]
        public bool DHL_Enabled { get; set; }
        public bool DHL_Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// The DHL key is shown in plain text while its secret is masked; the unified DHL group
        /// below masks its key instead.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DHL_APIKey")]
        public string DHL_APIKey { get; set; }
        public bool DHL_APIKey_OverrideForStore { get; set; }

        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DHL_APISecret")]
        public string DHL_APISecret { get; set; }
        public bool DHL_APISecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DHLUnified_Enabled")]
        public bool DHLUnified_Enabled { get; set; }
        public bool DHLUnified_Enabled_OverrideForStore { get; set; }

        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DHLUnified_APIKey")]
        public string DHLUnified_APIKey { get; set; }
        public bool DHLUnified_APIKey_OverrideForStore { get; set; }

        /// <summary>
        /// Free-text service value for the unified DHL group; the model places no restriction on
        /// what may be entered.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DHLUnified_Service")]
        public string DHLUnified_Service { get; set; }
        public bool DHLUnified_Service_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DPD_Enabled")]
        public bool DPD_Enabled { get; set; }
        public bool DPD_Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// Holds the selected DPD endpoint as an integer; the option list and the label sit on
        /// DPDEndpointValues below, so the view shows the list while binding its choice to this
        /// property.
        /// </summary>
        public int DPD_Endpoint { get; set; }
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DPD_Endpoint")]
        public SelectList DPDEndpointValues { get; set; }
        public bool DPD_Endpoint_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DPD_UserName")]
        public string DPD_UserName { get; set; }
        public bool DPD_UserName_OverrideForStore { get; set; }

        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DPD_Password")]
        public string DPD_Password { get; set; }
        public bool DPD_Password_OverrideForStore { get; set; }

        /// <summary>
        /// DPD carries a username, password and basic token side by side; the model does not
        /// require any of them, nor link one to another.
        /// </summary>
        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DPD_BasicToken")]
        public string DPD_BasicToken { get; set; }
        public bool DPD_BasicToken_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Startrack_Enabled")]
        public bool Startrack_Enabled { get; set; }
        public bool Startrack_Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// StarTrack has four credential fields; its password is the only password-style field here
        /// without DataType.Password, so it renders unmasked.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Startrack_AccountNumber")]
        public string Startrack_AccountNumber { get; set; }
        public bool Startrack_AccountNumber_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Startrack_UserAccessKey")]
        public string Startrack_UserAccessKey { get; set; }
        public bool Startrack_UserAccessKey_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Startrack_UserName")]
        public string Startrack_UserName { get; set; }
        public bool Startrack_UserName_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Startrack_Password")]
        public string Startrack_Password { get; set; }
        public bool Startrack_Password_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Fastway_Enabled")]
        public bool Fastway_Enabled { get; set; }
        public bool Fastway_Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// Fastway is configured by one masked API key.
        /// </summary>
        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Fastway_API_KEY")]
        public string Fastway_API_KEY { get; set; }
        public bool Fastway_API_KEY_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Leopards_Enabled")]
        public bool Leopards_Enabled { get; set; }
        public bool Leopards_Enabled_OverrideForStore { get; set; }

        /// <summary>
        /// Leopards uses a key and password pair, with only the password masked.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Leopards_Api_Key")]
        public string Leopards_Api_Key { get; set; }
        public bool Leopards_Api_Key_OverrideForStore { get; set; }

        [DataType(DataType.Password)]
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.Leopards_Api_Password")]
        public string Leopards_Api_Password { get; set; }
        public bool Leopards_Api_Password_OverrideForStore { get; set; }

        /// <summary>
        /// These three options apply to every carrier rather than to one, and like the carrier
        /// values each can be overridden per store.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.ChangeOrderStatusComplete")]
        public bool ChangeOrderStatusComplete { get; set; }
        public bool ChangeOrderStatusComplete_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.CheckShippingMethodFromOrder")]
        public bool CheckShippingMethodFromOrder { get; set; }
        public bool CheckShippingMethodFromOrder_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.NotifyCustomerAboutDeliveredParcel")]
        public bool NotifyCustomerAboutDeliveredParcel { get; set; }
        public bool NotifyCustomerAboutDeliveredParcel_OverrideForStore { get; set; }

        /// <summary>
        /// Serial number and store URL have no override flags, so the form offers no per-store
        /// value for them.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.SerialNumber")]
        public string SerialNumber { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.StoreUrl")]
        public string StoreUrl { get; set; }

        /// <summary>
        /// The property name starts with a lowercase letter, and the resource key above matches it
        /// exactly, so changing the case means changing the key as well.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.showDebugInfo")]
        public bool showDebugInfo { get; set; }
        public LicenseStatus LicenseStatus { get; set; }
        /// <summary>
        /// The only property explicitly annotated as nullable, so null is an expected value here;
        /// it is kept as a string, so any date formatting is done wherever it is set.
        /// </summary>
        public string? TrialPeriodEnd { get; set; }
#pragma warning restore CA1416
    }
}

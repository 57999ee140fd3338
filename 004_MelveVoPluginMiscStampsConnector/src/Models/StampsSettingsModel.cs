/*
 * Carries the values an admin configuration page for the Stamps connector shows and posts back:
 * on/off switches, account credentials, label options, postage amounts and a per-shipping-method
 * mapping table. Most settings come with a matching bool named with the _OverrideForStore suffix,
 * following nopCommerce's pattern for multi-store settings, where the flag records whether that
 * value is stored for the store in ActiveStoreScopeConfiguration. Each dropdown has a string
 * property for the chosen value and a SelectListItem list for the options the page offers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Mvc.Rendering;
using Nop.Web.Framework.Models;
using Nop.Web.Framework.Mvc.ModelBinding;

namespace MelveVo.Plugin.Misc.StampsConnector.Models
{
    public class StampsSettingsModel : BaseNopModel, ISettingsModel
    {
        #region Constructors

        /// <summary>
        /// Every list property is created empty here, so a view can loop over an option list that
        /// nothing has filled without a null check. CheckedCarrierServices is an array and is not
        /// set here, so it stays null until model binding supplies posted values.
        /// </summary>
        public StampsSettingsModel()
        {
            PaperSizeValues = new List<SelectListItem>();
            ImageTypeValues = new List<SelectListItem>();
            ShippingMethodMapModels = new List<ShippingMethodMapModel>();
            CarrierServicesOffered = new List<string>();
            AvailableCarrierServices = new List<string>();
            PackageTypeValues = new List<SelectListItem>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Id of the store the page is currently editing; nopCommerce uses 0 for the shared,
        /// all-stores scope, in which case the override flags have no store to apply to.
        /// </summary>
        public int ActiveStoreScopeConfiguration { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.Enabled")]
        public bool Enabled { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.UseAsShippingRateComputationMethod")]
        public bool UseAsShippingRateComputationMethod { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.Username")]
        public string Username { get; set; }
        /// <summary>
        /// Pairs with Username. The same name-plus-suffix pairing repeats below for each setting
        /// that can be overridden per store; settings without a pair have only one value for all
        /// stores.
        /// </summary>
        public bool Username_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.Password")]
        public string Password { get; set; }
        public bool Password_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.SandBox")]
        public bool SandBox { get; set; }
        public bool SandBox_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.SampleMode")]
        public bool SampleMode { get; set; }
        public bool SampleMode_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.CheckDeliveryConfirmationAutomatically")]
        public bool CheckDeliveryConfirmationAutomatically { get; set; }
        public bool CheckDeliveryConfirmationAutomatically_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.AdditionalHandlingCharge")]
        public decimal AdditionalHandlingCharge { get; set; }
        public bool AdditionalHandlingCharge_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.AdditionalBoxWeight")]
        public decimal AdditionalBoxWeight { get; set; }
        public bool AdditionalBoxWeight_OverrideForStore { get; set; }

        /// <summary>
        /// Holds carrier service names as plain strings, separate from AvailableCarrierServices
        /// below. Only the latter has a display-name resource.
        /// </summary>
        public IList<string> CarrierServicesOffered { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.AvailableCarrierServices")]
        public IList<string> AvailableCarrierServices { get; set; }

        /// <summary>
        /// An array rather than an IList, so it can be bound from several posted form values that
        /// share the same name, such as a group of checkboxes.
        /// </summary>
        public string[] CheckedCarrierServices { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.PackageType")]
        public string PackageType { get; set; }
        /// <summary>
        /// Options for the PackageType dropdown. PackageType holds the value of the selected item,
        /// so it should match one of these items' values to show as selected.
        /// </summary>
        public IList<SelectListItem> PackageTypeValues { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.PaperSize")]
        public string PaperSize { get; set; }
        public IList<SelectListItem> PaperSizeValues { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.ImageType")]
        public string ImageType { get; set; }
        public IList<SelectListItem> ImageTypeValues { get; set; }
        
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.PostageBalance")]
        public decimal PostageBalance { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.PurchasePostage")]
        public decimal PurchasePostage { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.UsePopUpWindow")]
        public bool UsePopUpWindow { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.HideThePostageAmount")]
        public bool HideThePostageAmount { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.EnableDeliveryConfirmation")]
        public bool EnableDeliveryConfirmation { get; set; }
        public bool EnableDeliveryConfirmation_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.ShowOrderNumber")]
        public bool ShowOrderNumber { get; set; }
        public bool ShowOrderNumber_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.SerialNumber")]
        public string SerialNumber { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.StoreUrl")]
        public string StoreUrl { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.showDebugInfo")]
        public bool showDebugInfo { get; set; }

        public bool IsRegisted { get; set; }

        /// <summary>
        /// Declared as List rather than IList, unlike the other collections. The constructor still
        /// creates it empty.
        /// </summary>
        public List<ShippingMethodMapModel> ShippingMethodMapModels { get; set; }

        #endregion Properties

        #region Nested Classes

        /// <summary>
        /// One row of the mapping table for a shipping method, keyed by Id and labelled by Name,
        /// with its own option lists for service type and package type and a HasSignature flag.
        /// </summary>
        public class ShippingMethodMapModel : BaseNopModel
        {
            /// <summary>
            /// Both option lists start empty so a row can be rendered before any options are added.
            /// </summary>
            public ShippingMethodMapModel()
            {
                ServiceTypeValues = new List<SelectListItem>();
                PackageTypeValues = new List<SelectListItem>();
            }

            public int Id { get; set; }

            public string Name { get; set; }

            public IList<SelectListItem> ServiceTypeValues { get; set; }

            public IList<SelectListItem> PackageTypeValues { get; set; }

            public bool HasSignature { get; set; }
        }

        #endregion Nested Classes
    }
}

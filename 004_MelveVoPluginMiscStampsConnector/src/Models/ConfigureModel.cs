/*
 * A view model for the plugin's admin configuration form. It carries the setting values, a
 * per-store override flag beside many of them, the option lists that fill the dropdowns, and one
 * mapping row per shipping method. The constructor creates the option and mapping collections
 * empty, so a view can enumerate them before any are filled. Labels come from the resource keys in
 * the NopResourceDisplayName attributes.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;
using Nop.Web.Framework;
using Nop.Web.Framework.Mvc.ModelBinding;
using Nop.Web.Framework.Models;

namespace MelveVo.Plugin.Misc.StampsConnector.Models
{
    /// <summary>
    /// Implementing ISettingsModel ties this model to nopCommerce's store-scoped settings handling,
    /// which reads ActiveStoreScopeConfiguration.
    /// </summary>
    public record ConfigureModel : BaseNopModel, ISettingsModel
    {
        #region Properties
        /// <summary>
        /// Six collections start as empty lists. CheckedCarrierServices is an array and is not set
        /// here, so it stays null unless model binding supplies values.
        /// </summary>
        public ConfigureModel()
        {
            PaperSizeValues = new List<SelectListItem>();
            ImageTypeValues = new List<SelectListItem>();
            ShippingMethodMapModels = new List<ShippingMethodMapModel>();
            CarrierServicesOffered = new List<string>();
            AvailableCarrierServices = new List<string>();
            PackageTypeValues = new List<SelectListItem>();
        }
        /// <summary>
        /// Identifies which store's settings the form is editing; in the nopCommerce settings
        /// pattern, zero stands for all stores.
        /// </summary>
        public int ActiveStoreScopeConfiguration { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.Enabled")]
        public bool Enabled { get; set; }
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.UseAsShippingRateComputationMethod")]
        public bool UseAsShippingRateComputationMethod { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.Username")]
        public string Username { get; set; }
        /// <summary>
        /// Each _OverrideForStore flag pairs with the property just above it and marks whether that
        /// value is stored for the selected store rather than shared.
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
        /// Unlike the neighbouring collections, this has no display-name attribute and no override
        /// flag, so its label and scope are not set here.
        /// </summary>
        public IList<string> CarrierServicesOffered { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.AvailableCarrierServices")]
        public IList<string> AvailableCarrierServices { get; set; }

        /// <summary>
        /// Receives the posted checkbox selection. It can be null, so code reading it must handle
        /// that case as well as an empty array.
        /// </summary>
        public string[] CheckedCarrierServices { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.PackageType")]
        public string PackageType { get; set; }
        /// <summary>
        /// Options for the PackageType dropdown. The chosen item's value is bound back as the
        /// string in PackageType.
        /// </summary>
        public IList<SelectListItem> PackageTypeValues { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.PaperSize")]
        public string PaperSize { get; set; }
        /// <summary>
        /// PaperSize and ImageType use the same pattern: a string holds the selected value and a
        /// SelectListItem list holds the options.
        /// </summary>
        public IList<SelectListItem> PaperSizeValues { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.StampsConnector.ImageType")]
        public string ImageType { get; set; }
        public IList<SelectListItem> ImageTypeValues { get; set; }

        /// <summary>
        /// PostageBalance, PurchasePostage, UsePopUpWindow and HideThePostageAmount have no
        /// _OverrideForStore partner, so this model gives them no per-store scope.
        /// </summary>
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
        /// Declared as List rather than IList, unlike the other collections. It holds one mapping
        /// row per shipping method.
        /// </summary>
        public List<ShippingMethodMapModel> ShippingMethodMapModels { get; set; }
        #endregion

        #region Nested Classes

        /// <summary>
        /// A single shipping method row: Id and Name identify it, two option lists feed its
        /// service-type and package-type dropdowns, and HasSignature is a per-row flag.
        /// </summary>
        public record ShippingMethodMapModel : BaseNopModel
        {
            /// <summary>
            /// Both option lists start empty so the row can be rendered before its options are
            /// added.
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

        #endregion
    }
}

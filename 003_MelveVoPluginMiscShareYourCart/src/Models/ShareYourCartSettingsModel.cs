/*
 * A record that carries the Share Your Cart plugin's settings to and from an admin form, built on
 * nopCommerce's BaseNopModel and ISettingsModel. Most setting values sit beside a bool
 * _OverrideForStore flag, and each labelled field resolves its label from a resource key through
 * NopResourceDisplayName. String choices such as BonusType, PictureType and WidgetZone each have a
 * SelectListItem list for their options. Title and SolicitationMessage are also repeated per
 * language through Locales, whose entries use the nested ShareYourCartLocalizedModel to satisfy
 * ILocalizedModel.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc.Rendering;
using Nop.Web.Framework.Models;
using Nop.Web.Framework.Mvc.ModelBinding;

namespace MelveVo.Plugin.Misc.ShareYourCart.Models
{
    /// <summary>
    /// Represents a Share Your Cart settings model
    /// </summary>
    public record ShareYourCartSettingsModel : BaseNopModel, ISettingsModel, ILocalizedModel<ShareYourCartSettingsModel.ShareYourCartLocalizedModel>
    {
        #region Ctor

        /// <summary>
        /// The constructor sets every list to an empty collection, so code that fills dropdowns or
        /// locales can append without a null check; no options or languages are added here.
        /// </summary>
        public ShareYourCartSettingsModel()
        {
            BonusTypeValues = new List<SelectListItem>();
            PictureTypeValues = new List<SelectListItem>();
            AvailableWidgetZones = new List<SelectListItem>();
            Locales = new List<ShareYourCartLocalizedModel>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Holds the store scope the form is edited under, alongside the per-field
        /// _OverrideForStore flags.
        /// </summary>
        public int ActiveStoreScopeConfiguration { get; set; }

        public bool IsRegisted { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.Enabled")]
        public bool Enabled { get; set; }
        /// <summary>
        /// Each _OverrideForStore flag pairs with the setting just above it and has no display name
        /// of its own, so it is not labelled as a field.
        /// </summary>
        public bool Enabled_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.FaceBookAppId")]
        public string FaceBookAppId { get; set; }
        public bool FaceBookAppId_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.EnabledFaceBook")]
        public bool EnabledFaceBook { get; set; }
        public bool EnabledFaceBook_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.BonusType")]
        public string BonusType { get; set; }
        /// <summary>
        /// Options for the BonusType dropdown; BonusType itself keeps the selected entry only as a
        /// string.
        /// </summary>
        public IList<SelectListItem> BonusTypeValues { get; set; }
        public bool BonusType_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.DiscountPercentage")]
        public decimal DiscountPercentage { get; set; }
        public bool DiscountPercentage_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.DiscountAmount")]
        public decimal DiscountAmount { get; set; }
        public bool DiscountAmount_OverrideForStore { get; set; }

        /// <summary>
        /// Has no label or override flag, unlike the decimal amount fields around it.
        /// </summary>
        public string PrimaryStoreCurrencyCode { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.CouponExpiryTime")]
        public int CouponExpiryTime { get; set; }
        public bool CouponExpiryTime_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.CouponPrefix")]
        public string CouponPrefix { get; set; }
        public bool CouponPrefix_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.CouponSufix")]
        public string CouponSufix { get; set; }
        public bool CouponSufix_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.ShowProductPrice")]
        public bool ShowProductPrice { get; set; }
        public bool ShowProductPrice_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.PictureType")]
        public string PictureType { get; set; }
        /// <summary>
        /// Options for the PictureType dropdown, which stores its choice as a string in the same
        /// way as BonusType.
        /// </summary>
        public IList<SelectListItem> PictureTypeValues { get; set; }
        public bool PictureType_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.ImageUrl")]
        public string ImageUrl { get; set; }
        public bool ImageUrl_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.MinimumCartAmount")]
        public decimal MinimumCartAmount { get; set; }
        public bool MinimumCartAmount_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.WidgetZone")]
        public string WidgetZone { get; set; }
        public bool WidgetZone_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.Title")]
        public string Title { get; set; }
        public bool Title_OverrideForStore { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.SolicitationMessage")]
        public string SolicitationMessage { get; set; }
        public bool SolicitationMessage_OverrideForStore { get; set; }

        /// <summary>
        /// Options for WidgetZone, which holds the chosen zone as a string; this list has no
        /// override flag of its own.
        /// </summary>
        public IList<SelectListItem> AvailableWidgetZones { get; set; }

        /// <summary>
        /// SerialNumber, StoreUrl and showDebugInfo carry labels but no _OverrideForStore flag, so
        /// the model gives no per-store marker for them.
        /// </summary>
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.SerialNumber")]
        public string SerialNumber { get; set; }
        
        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.StoreUrl")]
        public string StoreUrl { get; set; }

        [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.showDebugInfo")]
        public bool showDebugInfo { get; set; }

        /// <summary>
        /// One entry per language, each holding only the Title and SolicitationMessage text; it
        /// starts empty from the constructor.
        /// </summary>
        public IList<ShareYourCartLocalizedModel> Locales { get; set; }

        #endregion

        #region Nested class

        /// <summary>
        /// Per-language copy of the two translatable text fields, reusing the same resource keys
        /// for their labels as the top-level Title and SolicitationMessage.
        /// </summary>
        public class ShareYourCartLocalizedModel : ILocalizedLocaleModel
        {
            #region Properties

            /// <summary>
            /// Identifies which language this entry's Title and SolicitationMessage belong to.
            /// </summary>
            public int LanguageId { get; set; }

            [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.Title")]
            public string Title { get; set; }
            
            [NopResourceDisplayName("Admin.MelveVo.Plugin.Misc.ShareYourCart.SolicitationMessage")]
            public string SolicitationMessage { get; set; }

            #endregion
        }

        #endregion
    }
}

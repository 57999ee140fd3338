/*
 * Builds the Share Your Cart locale resources and adds, updates or removes them through the
 * localization service resolved from the engine container. The keys fall under two prefixes,
 * "Admin.MelveVo.Plugin.Misc.ShareYourCart." for the admin pages and "MelveVo.ShareYourCart." for
 * the storefront, plus three keys taken from LocaleStringResourceNames. Uninstall removes only
 * what starts with the prefix it is given.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.ShareYourCart.Messages;
using Nop.Core.Infrastructure;
using Nop.Services.Localization;

namespace MelveVo.Plugin.Misc.ShareYourCart
{
    /// <summary>
    /// Installs, updates and removes the locale resources of the Share Your Cart plugin
    /// </summary>
    public static class InstallLocaleResources
    {
        #region Resources

        /// <summary>
        /// The dictionary is new on each call, so callers may change it without touching later
        /// calls.
        /// </summary>
        private static IDictionary<string, string> GetResources()
        {
            // The collection initializer uses indexer assignments, so a repeated key overwrites
            // the earlier text instead of throwing. "MinimumCart" holds a {0} format placeholder
            // for the amount.
            return new Dictionary<string, string>
            {
                //settings model display names
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.Enabled"] = "Enabled",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.FaceBookAppId"] = "Facebook app ID",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.EnabledFaceBook"] = "Enable Facebook",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.BonusType"] = "Bonus type",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.DiscountPercentage"] = "Discount percentage",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.DiscountAmount"] = "Discount amount",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.CouponExpiryTime"] = "Coupon expiry time (days)",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.CouponPrefix"] = "Coupon prefix",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.CouponSufix"] = "Coupon suffix",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.ShowProductPrice"] = "Show product price",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.PictureType"] = "Picture type",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.ImageUrl"] = "Image URL",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.MinimumCartAmount"] = "Minimum cart amount",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.WidgetZone"] = "Widget zone",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.Title"] = "Title",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.SolicitationMessage"] = "Solicitation message",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.SerialNumber"] = "Serial number",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.StoreUrl"] = "Store URL",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.showDebugInfo"] = "Show debug info",

                //configuration page
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.OverrideForStore"] = "Override for store",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.Language"] = "Language",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.Registered"] = "The plugin is registered.",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.NotRegistered"] = "The plugin is not registered for this store.",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.ClearLogFile"] = "Clear log file",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.GetLogFile"] = "Download log file",
                ["Admin.MelveVo.Plugin.Misc.ShareYourCart.Save"] = "Save",

                //messages
                ["MelveVo.ShareYourCart.MinimumCart"] = "The cart can be shared only when its subtotal is at least {0}.",
                ["MelveVo.ShareYourCart.Trial.Description"] = "The trial version of Share your cart allows only a limited number of coupons. Please register the plugin.",
                [LocaleStringResourceNames.MessageExpiration] = "The Share your cart licence key has expired.",
                [LocaleStringResourceNames.MessageInfoTest] = "Share your cart is not registered and works as a trial version.",
                [LocaleStringResourceNames.SettingsSaved] = "The settings have been saved.",

                //public pages
                ["MelveVo.ShareYourCart.ShareButton"] = "Share your cart",
                ["MelveVo.ShareYourCart.ShareOn"] = "Share on",
                ["MelveVo.ShareYourCart.CouponCode"] = "Your coupon code:",
            };
        }

        #endregion

        #region Methods

        public static async Task InstallAsync()
        {
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            // Adds missing keys and overwrites the texts of existing ones, so running it again is
            // harmless.
            await localizationService.AddOrUpdateLocaleResourceAsync(GetResources());
        }

        /// <summary>
        /// Updating reinstalls the current texts over any that were stored before.
        /// </summary>
        public static Task UpdateAsync() => InstallAsync();

        /// <summary>
        /// Unlike the social plugin's version, this method deletes only by prefix. With prefix
        /// "Admin.MelveVo.Plugin.Misc.ShareYourCart.", keys such as
        /// "MelveVo.ShareYourCart.ShareButton" stay in the store.
        /// </summary>
        public static async Task UnInstallAsync(string prefix)
        {
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            await localizationService.DeleteLocaleResourcesAsync(prefix);
        }

        #endregion
    }
}

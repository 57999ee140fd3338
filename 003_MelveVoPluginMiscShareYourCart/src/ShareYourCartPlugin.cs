/*
 * Plugs the share-cart widget into nopCommerce as both a misc and a widget plugin: it gives the
 * admin configuration URL, reports the single zone the widget renders in, and names the view
 * component for that zone. Installing adds locale resources, saves a full set of default settings
 * and adds the plugin to the active widget list. Uninstalling removes resources under two key
 * prefixes, takes the plugin off the widget list and deletes its settings. Both install and
 * uninstall end by calling the base implementation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.ShareYourCart.Components;
using Nop.Core;
using Nop.Core.Domain.Cms;
using Nop.Core.Infrastructure;
using Nop.Services.Cms;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Plugins;

namespace MelveVo.Plugin.Misc.ShareYourCart
{
    public class ShareYourCartPlugin : BasePlugin, IMiscPlugin, IWidgetPlugin
    {
        #region Fields

        private readonly ISettingService _settingService;
        private readonly IWebHelper _webHelper;
        /// <summary>
        /// Injected at construction; GetWidgetZonesAsync reads Enabled and WidgetZone from this
        /// instance on every call.
        /// </summary>
        private readonly ShareYourCartSettings _shareYourCartSettings;

        #endregion

        #region Ctor

        public ShareYourCartPlugin(ISettingService settingService,
            IWebHelper webHelper,
            ShareYourCartSettings shareYourCartSettings)
        {
            _settingService = settingService;
            _webHelper = webHelper;
            _shareYourCartSettings = shareYourCartSettings;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets a configuration page URL
        /// </summary>
        public override string GetConfigurationPageUrl()
        {
            // The store location is joined directly to the path, so the result is only a valid URL
            // when that value ends with a slash.
            return $"{_webHelper.GetStoreLocation()}Admin/ShareYourCartSettings/Configure";
        }

        /// <summary>
        /// Gets widget zones where this widget should be rendered
        /// </summary>
        public Task<IList<string>> GetWidgetZonesAsync()
        {
            var result = new List<string>();

            // A disabled plugin or a blank zone gives an empty list, so the widget renders
            // nowhere; with the install defaults the list is just "order_summary_content_after".
            if (_shareYourCartSettings.Enabled && !string.IsNullOrWhiteSpace(_shareYourCartSettings.WidgetZone))
            {
                result.Add(_shareYourCartSettings.WidgetZone);
            }

            // Nothing here is awaited, so an already completed task is returned.
            return Task.FromResult<IList<string>>(result);
        }

        /// <summary>
        /// Gets a type of a view component for displaying widget
        /// </summary>
        /// <param name="widgetZone">Name of the widget zone</param>
        /// <returns>View component type</returns>
        public Type GetWidgetViewComponent(string widgetZone)
        {
            // The zone argument is ignored; every zone gets the same component.
            return typeof(ShareYourCartViewComponent);
        }

        /// <summary>
        /// Gets a value indicating whether to hide this plugin on the widget list page in the admin area
        /// </summary>
        public bool HideInWidgetList => false;

        /// <summary>
        /// Install plugin
        /// </summary>
        public override async Task InstallAsync()
        {
            // Locale resources come first. The settings saved next overwrite every setting key
            // with defaults, including an empty SerialNumber, which is the key TestDataPlugin
            // reads.
            await InstallLocaleResources.InstallAsync();

            //settings
            await _settingService.SaveSettingAsync(new ShareYourCartSettings()
            {
                Enabled = true,
                FaceBookAppId = "",
                EnabledFaceBook = false,
                BonusType = BonusTypeAdjustment.Percent,
                DiscountPercentage = 10,
                DiscountAmount = 0,
                CouponExpiryTime = 30,
                CouponPrefix = "",
                CouponSufix = "",
                ShowProductPrice = false,
                PictureType = PictureTypeAdjustment.Product,
                ImageUrl = "",
                MinimumCartAmount = 0,
                WidgetZone = "order_summary_content_after",
                Title = "%%cart.product.name%% at %%store.name%%",
                SolicitationMessage = "Share your cart and get %%discount.amount%% off",
                SerialNumber = "",
                showDebugInfo = false
            });

            //widgets
            var widget = EngineContext.Current.Resolve<WidgetSettings>();
            // The membership check keeps the system name from being added twice and saves
            // WidgetSettings only when the list changed.
            if (!widget.ActiveWidgetSystemNames.Contains(PluginDescriptor.SystemName))
            {
                widget.ActiveWidgetSystemNames.Add(PluginDescriptor.SystemName);
                await _settingService.SaveSettingAsync(widget);
            }

            //base
            await base.InstallAsync();
        }

        /// <summary>
        /// Uninstall plugin
        /// </summary>
        public override async Task UninstallAsync()
        {
            //locales
            await InstallLocaleResources.UnInstallAsync("MelveVo.ShareYourCart.");
            // Storefront keys and admin keys live under different prefixes, so both must be
            // removed. The settings deleted afterwards include the serial number, so a later
            // reinstall starts unregistered.
            await InstallLocaleResources.UnInstallAsync("Admin.MelveVo.Plugin.Misc.ShareYourCart.");

            //widgets
            var widget = EngineContext.Current.Resolve<WidgetSettings>();
            if (widget.ActiveWidgetSystemNames.Contains(PluginDescriptor.SystemName))
            {
                widget.ActiveWidgetSystemNames.Remove(PluginDescriptor.SystemName);
                // Saved only when the name was present, mirroring the install step.
                await _settingService.SaveSettingAsync(widget);
            }

            //settings
            await _settingService.DeleteSettingAsync<ShareYourCartSettings>();

            //base
            await base.UninstallAsync();
        }

        #endregion
    }
}

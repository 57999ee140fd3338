using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Nop.Core;
using Nop.Core.Domain.Cms;
using Nop.Core.Domain.Customers;
using Nop.Core.Infrastructure;
using Nop.Services.Cms;
using Nop.Services.Configuration;
using Nop.Services.Plugins;
using System.Collections.Generic;
using Nop.Services.Authentication.External;
using MelveVo.Plugin.ExternalAuth.Social.Logger;

namespace MelveVo.Plugin.ExternalAuth.Social
{
    /// <summary>
    /// Represents method for the external authentication
    /// </summary>
    public class SocialExternalAuthMethod : BasePlugin, IExternalAuthenticationMethod, IWidgetPlugin
    {
        #region Fields

        private readonly IWebHelper _webHelper;

        #endregion

        #region Ctor

        public SocialExternalAuthMethod(IWebHelper webHelper)
        {
            _webHelper = webHelper;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets a configuration page URL
        /// </summary>
        public override string GetConfigurationPageUrl()
        {
            return $"{_webHelper.GetStoreLocation()}Admin/SocialExternalAuth/Configure";
        }

        /// <summary>
        /// Gets a name of a view component for displaying plugin in public store
        /// </summary>
        /// <returns>View component name</returns>
        public string GetPublicViewComponentName()
        {
            return SocialExternalAuthDefaults.ProviderSystemName;
        }

        /// <summary>
        /// Gets widget zones where this widget should be rendered
        /// </summary>
        /// <returns>Widget zones</returns>
        public Task<IList<string>> GetWidgetZonesAsync()
        {
            return Task.FromResult<IList<string>>(new List<string>());
        }

        /// <summary>
        /// Gets a name of a view component for displaying widget
        /// </summary>
        /// <param name="widgetZone">Name of the widget zone</param>
        /// <returns>View component name</returns>
        public string GetWidgetViewComponentName(string widgetZone)
        {
            return SocialExternalAuthDefaults.ProviderSystemName;
        }


        /// <summary>
        /// Install the plugin
        /// </summary>
        /// <returns>A task that represents the asynchronous operation</returns>
        public override async Task InstallAsync()
        {
            //settings
            var settingService = EngineContext.Current.Resolve<ISettingService>();
            await settingService.SaveSettingAsync(new SocialExternalAuthSettings
            {
                AssociateExternalAccountWithUserByEmail = true,
            });

            //add to the external authentication methods
            var externalAuthenticationSettings = EngineContext.Current.Resolve<ExternalAuthenticationSettings>();
            if (!externalAuthenticationSettings.ActiveAuthenticationMethodSystemNames.Contains(PluginDescriptor.SystemName))
            {
                externalAuthenticationSettings.ActiveAuthenticationMethodSystemNames.Add(PluginDescriptor.SystemName);
                await settingService.SaveSettingAsync(externalAuthenticationSettings);
            }

            //widget
            var widgetSettings = EngineContext.Current.Resolve<WidgetSettings>();
            if (!widgetSettings.ActiveWidgetSystemNames.Contains(PluginDescriptor.SystemName))
            {
                widgetSettings.ActiveWidgetSystemNames.Add(PluginDescriptor.SystemName);
                await settingService.SaveSettingAsync(widgetSettings);
            }

            //locales
            await InstallLocaleResources.InstallAsync();

            await base.InstallAsync();
        }



        /// <summary>
        /// Uninstall the plugin
        /// </summary>
        /// <returns>A task that represents the asynchronous operation</returns>
        public override async Task UninstallAsync()
        {
            await InstallLocaleResources.UnInstallAsync(PluginLog.SystemName);

            //settings
            var settingService = EngineContext.Current.Resolve<ISettingService>();
            await settingService.DeleteSettingAsync<SocialExternalAuthSettings>();

            //widget
            var widgetSettings = EngineContext.Current.Resolve<WidgetSettings>();
            if (widgetSettings.ActiveWidgetSystemNames.Contains(PluginDescriptor.SystemName))
            {
                widgetSettings.ActiveWidgetSystemNames.Remove(PluginDescriptor.SystemName);
                await settingService.SaveSettingAsync(widgetSettings);
            }

            //Remove external auth
            var externalAuthenticationSettings = EngineContext.Current.Resolve<ExternalAuthenticationSettings>();
            if (externalAuthenticationSettings.ActiveAuthenticationMethodSystemNames.Contains(PluginDescriptor.SystemName))
            {
                externalAuthenticationSettings.ActiveAuthenticationMethodSystemNames.Remove(PluginDescriptor.SystemName);
                await settingService.SaveSettingAsync(externalAuthenticationSettings);
            }

            await base.UninstallAsync();
        }

        /// <summary>
        /// Gets a value indicating whether to hide this plugin on the widget list page in the admin area
        /// </summary>
        public bool HideInWidgetList => false;

        #endregion

    }
}

/*
 * Adds a warning to the admin system-warnings list when the plugin's TestDataPlugin check reports
 * expiry or no registration, using localized text. Otherwise it adds nothing.
 */
using Nop.Data;
using Nop.Services.Configuration;
using Nop.Services.Events;
using Nop.Services.Localization;
using Nop.Services.Stores;
using Nop.Web.Areas.Admin.Models.Common;
using System;
using System.Threading.Tasks;
using MelveVo.Plugin.ExternalAuth.Social.Logger;

namespace MelveVo.Plugin.ExternalAuth.Social
{
    /// <summary>
    /// Represents a system warning creation handler
    /// </summary>
    public class SystemWarningCreatedEventConsumer : IConsumer<SystemWarningCreatedEvent>
    {
        #region Fields

        /// <summary>
        /// Used only to fetch the warning text by resource key.
        /// </summary>
        private readonly ILocalizationService _localizationService;

        #endregion

        #region Ctor

        public SystemWarningCreatedEventConsumer(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handle system warning creation event
        /// </summary>
        /// <param name="eventMessage">The event message</param>
        /// <returns>A task that represents the asynchronous operation</returns>
        public async Task HandleEventAsync(SystemWarningCreatedEvent eventMessage)
        {
            // Stays empty unless a check below fires; expiry is tested first, so an expired plugin
            // reports only the expiry text.
            var result = "";
            var testData = new TestDataPlugin();
            if (testData.IsExpired)
            {
                result = await _localizationService.GetResourceAsync("Text778FCF34-7382-489C-A8C4-1A3E8EAC0C08");
            }
            else if (!testData.IsRegisted)
            {
                result = await _localizationService.GetResourceAsync("SerialNumber2EE57328-C0CB-404F-80D6-22921EA40D3C");
            }

            // Also returns when a lookup yields null or an empty string, so no blank warning is
            // shown.
            if (string.IsNullOrEmpty(result))
            {
                return;
            }

            // With DontEncode set, the admin page renders this text without HTML encoding, so
            // markup in the resource is shown as markup.
            eventMessage.SystemWarnings.Add(new SystemWarningModel
            {
                Level = SystemWarningLevel.Warning,
                Text = PluginLog.SystemName + "Plugin Error: " + result,
                DontEncode = true
            });
        }
        #endregion
    }
}

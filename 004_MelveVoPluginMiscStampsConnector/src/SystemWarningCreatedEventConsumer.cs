/*
 * Adds a licensing warning for this plugin to the admin system warnings each time the event fires.
 * A new TestDataPlugin is checked on every event, and an expired license takes precedence over a
 * missing registration, each with its own localization resource. If neither case applies, or the
 * resource text is null or empty, the list is left as it is. Otherwise one entry is appended,
 * prefixed with PluginLog.SystemName and a colon, with DontEncode set.
 */
using System.Threading.Tasks;
using Nop.Core.Domain.Cms;
using Nop.Services.Events;
using Nop.Services.Localization;
using Nop.Services.Plugins;
using Nop.Web.Areas.Admin.Factories;
using Nop.Web.Areas.Admin.Models.Common;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    public class SystemWarningCreatedEventConsumer:IConsumer<SystemWarningCreatedEvent>
    {
        #region Fields
        private readonly ILocalizationService _localizationService;
        #endregion
        #region Ctor

        public SystemWarningCreatedEventConsumer(ILocalizationService localizationService)
        {
            _localizationService = localizationService;
        }
        #endregion
        #region Instance Methods

        public async Task HandleEventAsync(SystemWarningCreatedEvent eventMessage)
        {
            var warning = "";
            var testData = new TestDataPlugin();
            #region Registration
            if (testData.IsExpired)
            {
                warning = await _localizationService.GetResourceAsync("Zendatra.Plugins.LicenseIsExpired");
            }
            else if (!testData.IsRegisted)
            {
                warning = await _localizationService.GetResourceAsync("Zendatra.Plugins.NotRegistered");
            }

            #endregion
            if (string.IsNullOrEmpty(warning))
                return;

            eventMessage.SystemWarnings.Add(new SystemWarningModel
            {
                Level = SystemWarningLevel.CopyrightRemovalKey,
                Text = PluginLog.SystemName + ": " + warning,
                DontEncode = true
            });
        }

        #endregion
    }
}

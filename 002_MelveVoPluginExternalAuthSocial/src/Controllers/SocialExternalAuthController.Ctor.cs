/*
 * Holds the shared state of SocialExternalAuthController. That state is the injected nopCommerce
 * services and settings, the list that maps a provider name to its registered authentication
 * scheme, and small helpers used by the controller's actions. Many expression-bodied properties
 * only return an existing field, so every name reaches the same object for the life of one
 * controller instance. The debug flag and its logger are fixed in the constructor from
 * showDebugInfo. The licence object is made on first use and then reused. Scheme lookup ignores
 * letter case and surrounding spaces and returns the registered spelling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MelveVo.Plugin.ExternalAuth.Social.Core;
using MelveVo.Plugin.ExternalAuth.Social.Helpers;
using MelveVo.Plugin.ExternalAuth.Social.Logger;
using MelveVo.Plugin.ExternalAuth.Social.Models;
using Nop.Core;
using Nop.Services.Authentication.External;
using Nop.Services.Configuration;
using Nop.Services.Localization;
using Nop.Services.Messages;
using Nop.Services.Security;
using Nop.Services.Stores;
using Nop.Web.Framework.Controllers;

namespace MelveVo.Plugin.ExternalAuth.Social.Controllers
{
    /// <summary>
    /// The constructor and the fields of the controller whose actions the other partial files hold; the names the
    /// files give the same service point at one field
    /// </summary>
    public partial class SocialExternalAuthController : BasePluginController
    {
        #region Fields

        private const string _twitterEmailSuffix = "@twitter.com";
        private const string _microsoftEmailSuffix = "@microsoft.com";

        /// <summary>
        /// The scheme names the registrar registers, which the provider argument of Login and SignIn names
        /// </summary>
        public static readonly string[] ProviderSchemes =
        {
            Core.Facebook.FacebookAuthenticationDefaults.AuthenticationScheme, Core.Google.GoogleAuthenticationDefaults.AuthenticationScheme,
            Core.Twitter.TwitterAuthenticationDefaults.AuthenticationScheme, Core.MicrosoftAccount.MicrosoftAccountDefaults.AuthenticationScheme,
            Core.LinkedIn.LinkedInAuthenticationDefaults.AuthenticationScheme, Core.Instagram.InstagramAuthenticationDefaults.AuthenticationScheme,
            Core.Amazon.AmazonAuthenticationDefaults.AuthenticationScheme, Core.Foursquare.FoursquareAuthenticationDefaults.AuthenticationScheme,
            Core.GitHub.GitHubAuthenticationDefaults.AuthenticationScheme, Core.Paypal.PaypalAuthenticationDefaults.AuthenticationScheme,
            Core.Salesforce.SalesforceAuthenticationDefaults.AuthenticationScheme, Core.Vkontakte.VkontakteAuthenticationDefaults.AuthenticationScheme,
            Core.Yahoo.YahooAuthenticationDefaults.AuthenticationScheme, Core.Yandex.YandexAuthenticationDefaults.AuthenticationScheme,
            Core.Pinterest.PinterestAuthenticationDefaults.AuthenticationScheme, Core.MailRu.MailRuAuthenticationDefaults.AuthenticationScheme
        };

        /// <summary>
        /// Injected services and settings, assigned once in the constructor and never replaced.
        /// </summary>
        private readonly IPermissionService _permissionService;
        private readonly IAuthenticationPluginManager _authenticationPluginManager;
        private readonly IWorkContext _workContext;
        private readonly IStoreContext _storeContext;
        private readonly ISettingService _settingService;
        private readonly IWebHelper _webHelper;
        private readonly IStoreService _storeService;
        private readonly ILocalizationService _localizationService;
        private readonly INotificationService _notificationService;
        private readonly ExternalAuthenticationSettings _externalAuthenticationSettings;
        private readonly SocialExternalAuthSettings _socialExternalAuthSettings;
        private readonly ISocialLoginExternalAuthenticationService _externalAuthenticationService;
        /// <summary>
        /// Built in the constructor from n, so the debug setting in force when this controller was
        /// made holds for all its logging.
        /// </summary>
        private readonly ZENDATRALogger o;
        /// <summary>
        /// Left null until _googLiceService is first read; not readonly because it is filled
        /// lazily.
        /// </summary>
        private TestDataPlugin _testDataPlugin;
        /// <summary>
        /// A copy of showDebugInfo taken at construction; LogEnabled and IsDebug both return it.
        /// </summary>
        private bool n;

        #endregion

        #region Ctor

        /// <summary>
        /// Every parameter comes from dependency injection and is stored as given.
        /// </summary>
        public SocialExternalAuthController(IPermissionService permissionService,
            IAuthenticationPluginManager authenticationPluginManager,
            IWorkContext workContext,
            IStoreContext storeContext,
            ISettingService settingService,
            IWebHelper webHelper,
            IStoreService storeService,
            ILocalizationService localizationService,
            INotificationService notificationService,
            ExternalAuthenticationSettings externalAuthenticationSettings,
            SocialExternalAuthSettings socialExternalAuthSettings,
            ISocialLoginExternalAuthenticationService externalAuthenticationService)
        {
            _permissionService = permissionService;
            _authenticationPluginManager = authenticationPluginManager;
            _workContext = workContext;
            _storeContext = storeContext;
            _settingService = settingService;
            _webHelper = webHelper;
            _storeService = storeService;
            _localizationService = localizationService;
            _notificationService = notificationService;
            _externalAuthenticationSettings = externalAuthenticationSettings;
            _socialExternalAuthSettings = socialExternalAuthSettings;
            _externalAuthenticationService = externalAuthenticationService;
            // n is set before the next line because the logger receives its value when built.
            n = socialExternalAuthSettings.showDebugInfo;
            o = new ZENDATRALogger(n);
        }

        #endregion

        #region Other names of the fields

        /// <summary>
        /// Each of these names returns one of the fields above, and h returns the controller
        /// itself, so either name of a pair reaches the same object.
        /// </summary>
        private IPermissionService afy => _permissionService;
        private IAuthenticationPluginManager afz => _authenticationPluginManager;
        private IWorkContext i => _workContext;
        private IStoreContext j => _storeContext;
        private SocialExternalAuthController h => this;
        private ExternalAuthenticationSettings _authenticationSettings => _externalAuthenticationSettings;
        private SocialExternalAuthSettings _socialSettings => _socialExternalAuthSettings;
        private ISocialLoginExternalAuthenticationService _authenticationService => _externalAuthenticationService;
        private ILocalizationService _overrideGoogleOAuthWebAuthCodeReceiver => _localizationService;
        /// <summary>
        /// LogEnabled and IsDebug both read n, so both follow showDebugInfo together.
        /// </summary>
        private bool LogEnabled => n;
        private bool IsDebug => n;

        /// <summary>
        /// The licence state, checked when first asked for
        /// </summary>
        private TestDataPlugin _googLiceService => _testDataPlugin ??= new TestDataPlugin();
        /// <summary>
        /// Both return _googLiceService, so all three names share one TestDataPlugin; reading any
        /// of them first creates it.
        /// </summary>
        private TestDataPlugin _socialService => _googLiceService;
        private TestDataPlugin _pluginSettings => _googLiceService;

        #endregion

        #region Utilities

        /// <summary>
        /// LogAsync and WriteLogAsync both forward to LogMessageAsync, so they log identically.
        /// </summary>
        private Task LogAsync(string message) => LogMessageAsync(message);

        private Task WriteLogAsync(string message) => LogMessageAsync(message);

        /// <summary>
        /// The match ignores case and culture, so a list holding the system name in other letter
        /// case still counts as active; a null list makes Contains throw ArgumentNullException.
        /// </summary>
        private bool IsPluginActive(IList<string> activeSystemNames) =>
            activeSystemNames.Contains(PluginLog.SystemName, StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Same result as IsPluginActive under another name.
        /// </summary>
        private bool IsExternalAuthMethodActive(IList<string> activeSystemNames) => IsPluginActive(activeSystemNames);

        /// <summary>
        /// The authentication scheme of a provider name: the registered scheme of that name in any letter case, or null
        /// </summary>
        public static string GetProviderSchema(string provider) =>
            ProviderSchemes.FirstOrDefault(scheme => scheme.Equals(provider?.Trim(), StringComparison.InvariantCultureIgnoreCase));

        /// <summary>
        /// Same result as GetProviderSchema. For example, " LINKEDIN " is trimmed and returns
        /// "linkedin", "github" returns "GitHub", and null or an unknown name returns null.
        /// </summary>
        private string getProviderName(string provider) => GetProviderSchema(provider);

        /// <summary>
        /// The configuration view, looked up in the theme first
        /// </summary>
        private string GetViewPath(string viewName) => "~/" + ResolveViewPathHelper.GetViewPathAsync(viewName).Result;

        /// <summary>
        /// Passing false for encode shows the message without HTML encoding, so markup in the
        /// localized text is rendered.
        /// </summary>
        private void ShowNotification(string message, bool success)
        {
            if (success)
                _notificationService.SuccessNotification(message, false);
            else
                _notificationService.ErrorNotification(message, false);
        }

        /// <summary>
        /// Shows a notice on the configuration page when the plugin has expired or is not registered
        /// </summary>
        private async Task CheckRegistrationAsync()
        {
            // Expiry is checked first, so an expired plugin shows only the expiry notice even when
            // it is also unregistered; the first call here creates the TestDataPlugin.
            if (_googLiceService.IsExpired)
                ShowNotification(await _localizationService.GetResourceAsync("Text778FCF34-7382-489C-A8C4-1A3E8EAC0C08"), false);
            else if (!_googLiceService.IsRegisted)
                ShowNotification(await _localizationService.GetResourceAsync("SerialNumber2EE57328-C0CB-404F-80D6-22921EA40D3C"), false);
        }

        /// <summary>
        /// Wraps the synchronous store location in a completed task; nothing is awaited.
        /// </summary>
        private Task<string> GetStoreLocationAsync() => Task.FromResult(_webHelper.GetStoreLocation());

        /// <summary>
        /// The claims of the request's principal, named by the last part of their type
        /// </summary>
        private List<PlatformClaim> claim_process() =>
            HttpContext.User.Claims.Select(claim => new PlatformClaim(claim.Type, claim.Value)).ToList();

        /// <summary>
        /// Saves a code as the plugin's licence code
        /// </summary>
        private void SaveAuthorizationCode(string code, bool clearCache) =>
            _settingService.SetSettingAsync(PluginLog.SystemName3, code ?? string.Empty, 0, clearCache).Wait();

        #endregion
    }
}

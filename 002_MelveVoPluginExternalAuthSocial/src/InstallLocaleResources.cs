/*
 * Builds the plugin's locale resources and installs, updates or removes them through nopCommerce's
 * localization service, resolved from the engine container. GetResources builds the whole set each
 * call: five generated texts per provider in Providers, a few provider-specific and general
 * settings, and the configuration-page messages. Install and update both add or overwrite every
 * key. Uninstall deletes by the given prefix and then deletes one by one each key that the prefix
 * does not cover.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Nop.Core.Infrastructure;
using Nop.Services.Localization;

namespace MelveVo.Plugin.ExternalAuth.Social
{
    /// <summary>
    /// Installs, updates and removes the locale resources of the social login plugin
    /// </summary>
    public static class InstallLocaleResources
    {
        #region Resources

        /// <summary>
        /// Most keys start with this prefix, so a single prefix deletion in UnInstallAsync can
        /// remove them together.
        /// </summary>
        private const string Prefix = "MelveVo.ExternalAuth.Social.";

        /// <summary>
        /// Resource key prefix of each provider on the configuration page, with the provider's name
        /// </summary>
        private static readonly (string Key, string Name)[] Providers =
        {
            ("Facebook", "Facebook"), ("Google", "Google"), ("Twitter", "Twitter"), ("Microsoft", "Microsoft"), ("LinkedIn", "LinkedIn"),
            ("Instagram", "Instagram"), ("Amazon", "Amazon"), ("FoursQuare", "Foursquare"), ("GitHub", "GitHub"), ("PayPal", "PayPal"),
            ("Salesforce", "Salesforce"), ("Vk", "VKontakte"), ("Yahoo", "Yahoo"), ("Yandex", "Yandex"), ("Pinterest", "Pinterest"), ("MailRu", "Mail.ru")
        };

        /// <summary>
        /// A new dictionary is built on each call, and writes go through the indexer, so a repeated
        /// key overwrites the earlier text instead of throwing.
        /// </summary>
        private static IDictionary<string, string> GetResources()
        {
            var resources = new Dictionary<string, string>();
            // There are 16 providers and 5 keys each, so this loop makes 80 keys.
            foreach (var (key, name) in Providers)
            {
                // For ("Vk", "VKontakte") this loop writes "MelveVo.ExternalAuth.Social.Vk.Enable"
                // = "Enable VKontakte login". The key uses the short name and the text uses the
                // display name.
                resources[$"{Prefix}{key}.Enable"] = $"Enable {name} login";
                resources[$"{Prefix}{key}.ClientKeyIdentifier"] = $"{name} client ID";
                resources[$"{Prefix}{key}.ClientSecret"] = $"{name} client secret";
                resources[$"{Prefix}{key}.CallbackURI"] = $"{name} callback address";
                // The login-button key puts "Login." before the provider key, giving
                // "MelveVo.ExternalAuth.Social.Login.Vk" for VKontakte.
                resources[$"{Prefix}Login.{key}"] = $"Log in with {name}";
            }

            //provider extras
            resources[Prefix + "Facebook.Facebook_UsePopUpForm"] = "Use the Facebook pop-up form";
            resources[Prefix + "Facebook.Facebook_Birthday"] = "Ask Facebook for the birthday";
            resources[Prefix + "Facebook.Facebook_Avatar"] = "Take the Facebook picture as avatar";
            resources[Prefix + "Google.Google_Birthday"] = "Ask Google for the birthday";
            resources[Prefix + "Google.Google_Avatar"] = "Take the Google picture as avatar";
            resources[Prefix + "GoogleSignIn.Enable"] = "Enable Google Sign-In";
            resources[Prefix + "GoogleSignIn.ClientKeyIdentifier"] = "Google Sign-In client ID";
            resources[Prefix + "GoogleSignIn.Google_Avatar"] = "Take the Google Sign-In picture as avatar";
            resources[Prefix + "LinkedIn.NewAPI"] = "Use the new LinkedIn API";

            //general settings
            resources[Prefix + "IsActive"] = "Active";
            resources[Prefix + "AssociateExternalAccountWithUserByEmail"] = "Associate an external account with the customer of the same e-mail";
            resources[Prefix + "RedirectUrlAfterLogin"] = "Redirect address after login";
            resources[Prefix + "showDebugInfo"] = "Write debug information to the log file";
            resources[Prefix + "SerialNumber"] = "Serial number";
            resources[Prefix + "StoreUrl"] = "Store URL";

            //configuration page and messages
            resources[Prefix + "OverrideForStore"] = "Override for store";
            resources[Prefix + "Save"] = "Save";
            resources[Prefix + "ClearLogFile"] = "Clear log file";
            resources[Prefix + "GetLogFile"] = "Download log file";
            resources[Prefix + "Registered"] = "The plugin is registered.";
            resources[Prefix + "NotRegistered"] = "The plugin is not registered for this store.";
            resources[Prefix + "GeneralSettings"] = "General settings";
            // The key of this constant also begins with Prefix, so a prefix deletion with Prefix
            // removes it too.
            resources[SocialPluginDefaults.SocialExternalAuthConfigurationJsonPath] = "The settings have been saved.";
            // These two keys do not begin with Prefix; UnInstallAsync removes them separately.
            resources["Text778FCF34-7382-489C-A8C4-1A3E8EAC0C08"] = "The social login licence key has expired.";
            resources["SerialNumber2EE57328-C0CB-404F-80D6-22921EA40D3C"] = "Social login is not registered for this store: enter its serial number on the configuration page.";
            return resources;
        }

        #endregion

        #region Methods

        public static async Task InstallAsync()
        {
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            // AddOrUpdate writes existing keys again with the current texts, which is why
            // UpdateAsync can simply call this method.
            await localizationService.AddOrUpdateLocaleResourceAsync(GetResources());
        }

        public static Task UpdateAsync() => InstallAsync();

        /// <summary>
        /// Removes the resources under the prefix, and the plugin's resources named otherwise
        /// </summary>
        public static async Task UnInstallAsync(string prefix)
        {
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            // Deletes every resource whose name starts with the prefix.
            await localizationService.DeleteLocaleResourcesAsync(prefix);
            // Handles the keys the prefix misses. With prefix "MelveVo.ExternalAuth.Social." only
            // the two message keys remain here. Each key is again passed as a prefix, so any
            // resource whose name extends it also goes.
            foreach (var key in GetResources().Keys.Where(k => !k.StartsWith(prefix)))
                await localizationService.DeleteLocaleResourcesAsync(key);
        }

        #endregion
    }
}

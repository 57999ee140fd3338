/*
 * Holds the plugin's whole configuration as one ISettings object that ISettingService saves and
 * loads. It carries a flag for linking external accounts to existing users by email, then a group
 * per provider of an enable switch, a client identifier and usually a secret, with extra switches
 * for some providers. A post-login redirect address, a debug flag and a serial number close the
 * list. InstallAsync saves a fresh instance with only the email-linking flag set, and
 * UninstallAsync deletes it.
 */
using Nop.Core.Configuration;

namespace MelveVo.Plugin.ExternalAuth.Social
{
    /// <summary>
    /// Represents settings of the Social External auth plugin
    /// </summary>
    public partial class SocialExternalAuthSettings : ISettings
    {
        /// <summary>
        /// Gets or sets value indicating whether to remember External Account by User Email
        /// </summary>
        public bool AssociateExternalAccountWithUserByEmail { get; set; }

        /// <summary>
        /// Every *_Enable flag is false after install, because InstallAsync sets only
        /// AssociateExternalAccountWithUserByEmail, so each provider starts switched off.
        /// </summary>
        public bool Facebook_Enable { get; set; }

        /// <summary>
        /// Every *_ClientKeyIdentifier and *_ClientSecret is null after install until an
        /// administrator fills it in.
        /// </summary>
        public string Facebook_ClientKeyIdentifier { get; set; }

        public string Facebook_ClientSecret { get; set; }
        /// <summary>
        /// Facebook alone has a pop-up switch, and RouteProvider maps a separate FacebookLoginPopUp
        /// route alongside it.
        /// </summary>
        public bool Facebook_UsePopUpForm { get; set; }
        /// <summary>
        /// Birthday and avatar switches exist only for some providers: Facebook and Google have
        /// both, GoogleSignIn has only an avatar switch.
        /// </summary>
        public bool Facebook_Birthday { get; set; }

        public bool Facebook_Avatar { get; set; }

        public bool Google_Enable { get; set; }

        public string Google_ClientKeyIdentifier { get; set; }

        public string Google_ClientSecret { get; set; }
        public bool Google_Birthday { get; set; }

        public bool Google_Avatar { get; set; }

        /// <summary>
        /// A group kept apart from the Google_* settings, with an identifier and avatar switch but
        /// no secret property.
        /// </summary>
        public bool GoogleSignIn_Enable { get; set; }

        public string GoogleSignIn_ClientKeyIdentifier { get; set; }
        public bool GoogleSignIn_Avatar { get; set; }

        public bool LinkedIn_Enable { get; set; }

        public string LinkedIn_ClientKeyIdentifier { get; set; }

        public string LinkedIn_ClientSecret { get; set; }
        /// <summary>
        /// Only LinkedIn carries this extra switch; it is false after install.
        /// </summary>
        public bool LinkedIn_NewAPI { get; set; }

        public bool Twitter_Enable { get; set; }

        public string Twitter_ClientKeyIdentifier { get; set; }

        public string Twitter_ClientSecret { get; set; }

        public bool Microsoft_Enable { get; set; }

        public string Microsoft_ClientKeyIdentifier { get; set; }

        public string Microsoft_ClientSecret { get; set; }

        public bool Yahoo_Enable { get; set; }

        public string Yahoo_ClientKeyIdentifier { get; set; }

        public string Yahoo_ClientSecret { get; set; }

        public bool MailRu_Enable { get; set; }

        public string MailRu_ClientKeyIdentifier { get; set; }

        public string MailRu_ClientSecret { get; set; }

        public bool Yandex_Enable { get; set; }

        public string Yandex_ClientKeyIdentifier { get; set; }

        public string Yandex_ClientSecret { get; set; }

        public bool Vk_Enable { get; set; }

        public string Vk_ClientKeyIdentifier { get; set; }

        public string Vk_ClientSecret { get; set; }

        public bool Amazon_Enable { get; set; }

        public string Amazon_ClientKeyIdentifier { get; set; }

        public string Amazon_ClientSecret { get; set; }

        public bool PayPal_Enable { get; set; }

        public string PayPal_ClientKeyIdentifier { get; set; }

        public string PayPal_ClientSecret { get; set; }

        public bool Instagram_Enable { get; set; }

        public string Instagram_ClientKeyIdentifier { get; set; }

        public string Instagram_ClientSecret { get; set; }

        public bool FoursQuare_Enable { get; set; }

        public string FoursQuare_ClientKeyIdentifier { get; set; }

        public string FoursQuare_ClientSecret { get; set; }

        public bool Pinterest_Enable { get; set; }

        public string Pinterest_ClientKeyIdentifier { get; set; }

        public string Pinterest_ClientSecret { get; set; }

        public bool GitHub_Enable { get; set; }

        public string GitHub_ClientKeyIdentifier { get; set; }

        public string GitHub_ClientSecret { get; set; }

        public bool Salesforce_Enable { get; set; }

        public string Salesforce_ClientKeyIdentifier { get; set; }

        public string Salesforce_ClientSecret { get; set; }

        /// <summary>
        /// Null after install, like SerialNumber below.
        /// </summary>
        public string RedirectUrlAfterLogin { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether true - show debug information in error messages, false - do not show
        /// </summary>
        public bool showDebugInfo { get; set; }
        public string SerialNumber { get; set; }
    }
}

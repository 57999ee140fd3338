using System.Security.Claims;

namespace MelveVo.Plugin.ExternalAuth.Social
{
    public static class SocialDefaults
    {
        /// <summary>
        /// The claims the providers' handlers put in the external principal, and the name of the saved access token
        /// </summary>
        public static class AuthenticationTokenNames
        {
            public const string AccessToken = "access_token";
            public const string ClaimNameIdentifier = ClaimTypes.NameIdentifier;
            public const string ClaimGivenName = ClaimTypes.GivenName;
            public const string ClaimEmailAddress = ClaimTypes.Email;
            /// <summary>The account's key at the provider, from which an address is built for a provider that gives none</summary>
            public const string ClaimProviderKey = ClaimTypes.NameIdentifier;
            /// <summary>The Microsoft account's key, from which an address is built when the account gives no e-mail</summary>
            public const string ClaimLinkedInEmailAddress = ClaimTypes.NameIdentifier;
        }

        /// <summary>
        /// Providers (the Login action's provider argument) whose e-mail is built by the plugin
        /// </summary>
        public static class AuthenticationProviders
        {
            public const string Twitter = Core.Twitter.TwitterAuthenticationDefaults.AuthenticationScheme;
            public const string Microsoft = Core.MicrosoftAccount.MicrosoftAccountDefaults.AuthenticationScheme;
        }
    }

    public static class SocialPluginDefaults
    {
        /// <summary>
        /// Resource key of the notification shown after the configuration is saved
        /// </summary>
        public const string SocialExternalAuthConfigurationJsonPath = "MelveVo.ExternalAuth.Social.Configuration.Saved";
    }

    /// <summary>
    /// The claim types the customer registration consumer reads: those the providers' handlers and Google Sign-In put in the claims
    /// </summary>
    public static class ExternalAuthenticationDefaults
    {
        public const string NameClaimType = ClaimTypes.Name;
        public const string FirstNameClaimType = ClaimTypes.GivenName;
        public const string LastNameClaimType = ClaimTypes.Surname;
        public const string GenderClaimType = ClaimTypes.Gender;
        public const string DateOfBirthClaimType = ClaimTypes.DateOfBirth;
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core
{
    public static class SocialExternalAuthDefaults
    {
        /// <summary>
        /// Gets the system name of the external authentication method
        /// </summary>
        public static string SocialExternalAuthSystemName => Logger.PluginLog.SystemName;
    }
}

using System.Collections.Generic;
using Nop.Services.Authentication.External;

namespace MelveVo.Plugin.ExternalAuth.Social.Models
{
    /// <summary>
    /// The members of the model that the login callbacks of the other version (LoginCallback, GoogleSignInCallBack) fill for their PublicInfo view
    /// </summary>
    public partial record ConfigurationModel
    {
        public byte[] LogFile { get; set; }
        public bool IncludeInCallback { get; set; }
        public bool AllowRegistration { get; set; }
        public UserDetailsModel UserDetails { get; set; }
        public WelcomeSettingsModel WelcomeSettings { get; set; }
        public string FinalRedirect { get; set; }
        public bool ProceedForAuthentication { get; set; }
        public IEnumerable<ExternalAuthenticationClaim> Claims { get; set; }
        public CryptoProviders CryptoProvider { get; set; }

        public record UserDetailsModel
        {
            public string FirstName { get; set; }
            public string LastName { get; set; }
            public string EMail { get; set; }
            public string UserName { get; set; }
        }

        public record WelcomeSettingsModel
        {
            public bool ProvideDefaultLogin { get; set; }
            public bool AllowRegistration { get; set; }
        }
    }

    /// <summary>
    /// A claim named by the last part of its type
    /// </summary>
    public class PlatformClaim : ExternalAuthenticationClaim
    {
        public PlatformClaim(string type, string value) : base(type, value)
        {
            PlatformName = type?[(type.LastIndexOf('/') + 1)..];
            ClaimValue = value;
        }

        public string PlatformName { get; }
        public string ClaimValue { get; }
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social
{
    /// <summary>
    /// The sign-in providers, Google Sign-In included
    /// </summary>
    public enum CryptoProviders
    {
        Facebook,
        Google,
        GSignIn,
        Twitter,
        Microsoft,
        LinkedIn,
        Instagram,
        Amazon,
        Foursquare,
        GitHub,
        PayPal,
        Salesforce,
        vKontakte,
        Yahoo,
        Yandex,
        Pinterest,
        MailRu
    }

    public partial class SocialExternalAuthSettings
    {
        /// <summary>
        /// Settings of the other version's login callbacks
        /// </summary>
        public bool IncludeDefaultLinkCallback { get; set; }
        public bool AllowRegistration { get; set; }
        public bool UseDefaultLogin { get; set; }
    }
}

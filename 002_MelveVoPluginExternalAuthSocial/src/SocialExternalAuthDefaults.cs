using Microsoft.AspNetCore.Http;

namespace MelveVo.Plugin.ExternalAuth.Social
{
    public static class SocialExternalAuthDefaults
    {

        #region Identifiers

        /// <summary>
        /// Gets a plugin system name
        /// </summary>
        public const string ProviderSystemName = "MelveVo.SocialLogin";

        /// <summary>
        /// Gets the system name of the external authentication method
        /// </summary>
        public static string SystemName => Logger.PluginLog.SystemName;

        /// <summary>
        /// Claim names (the last part of a claim type, upper case) of the user details
        /// </summary>
        public static class DefaultClaims
        {
            public const string FirstName = "GIVENNAME";
            public const string LastName = "SURNAME";
            public const string EmailAddress = "EMAILADDRESS";
        }

        #endregion

        #region Social providers
        public static string SystemNameFacebook => "04C44235-586A-41E6-8102-E27220FF11E8".ToComBytes();
        #endregion

        public static string GoogleSignInRoute => "180A2A04-AC8E-42A0-809A-C42AED7C3BBA".ToComBytes();
        public static string GoogleSignInUrl => "CCA3A0CE-CA1A-4F8F-B263-E5E54DDDB7B4".ToComBytes();

        public static string FacebookLoginPopUpRoute => "F7B2CFF5-1827-4022-877F-FD2179FC8ECC".ToComBytes();
        public static string FacebookLoginPopUpUrl => "4F200C23-DB0D-4194-961E-E12976E5D07F".ToComBytes();

        public static string ErrorCallback = "AAD11350-7C7E-44A9-9D04-B7404D272664".ToComBytes();
    }
}

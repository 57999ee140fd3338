namespace MelveVo.Plugin.ExternalAuth.Social.Core
{
    public static class TwitterDefaults
    {
        #region Constatns

        /// <summary>
        /// The cookie authentication middleware
        /// </summary>
        public const string AuthenticationScheme = "MelveVoTwitter";

        /// <summary>
        /// The path after signin-twitter where we want to be redirected to.
        /// {root url + signin-twitter + redirect path}
        /// </summary>
        public static readonly string CallbackPath = "/signin-external-auth-provider";

        /// <summary>
        /// The display name for external authentication method
        /// </summary>
        public static readonly string DisplayName = "Social External Auth";

        #endregion
    }
}

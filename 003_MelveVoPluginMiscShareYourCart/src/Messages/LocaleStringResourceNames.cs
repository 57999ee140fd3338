namespace MelveVo.Plugin.Misc.ShareYourCart.Messages
{
    /// <summary>
    /// Represents the locale resource keys of the Share Your Cart plugin
    /// </summary>
    public static class LocaleStringResourceNames
    {
        #region Constants

        public const string MessageExpiration = "MelveVo.ShareYourCart.MessageExpiration";

        public const string MessageInfoTest = "MelveVo.ShareYourCart.MessageInfoTest";

        public const string SettingsSaved = "MelveVo.ShareYourCart.SettingsSaved";

        #endregion
    }
}

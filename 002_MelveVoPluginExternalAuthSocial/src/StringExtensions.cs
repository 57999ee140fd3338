namespace MelveVo.Plugin.ExternalAuth.Social
{
    public static class StringExtensions
    {
        /// <summary>
        /// Hidden-string decoder: its key is not available, so the text passes through unchanged
        /// </summary>
        public static string ToComBytes(this string text)
        {
            return text;
        }
    }
}

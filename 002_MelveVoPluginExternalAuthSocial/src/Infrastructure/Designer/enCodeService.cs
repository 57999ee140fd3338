namespace MelveVo.Plugin.ExternalAuth.Social.Infrastructure.Designer
{
    /// <summary>
    /// Hidden-string decoder: its key is not available, so the text passes through unchanged
    /// </summary>
    public class enCodeService
    {
        public static enCodeService Instance { get; } = new enCodeService();

        public string DeCode(string text)
        {
            return text;
        }
    }

    /// <summary>
    /// The hidden strings it decodes: not available, so empty
    /// </summary>
    public static class Coder
    {
        public static string Code3Encode => string.Empty;
        public static string Code11Encode => string.Empty;
    }
}

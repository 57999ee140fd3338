namespace MelveVo.Plugin.ExternalAuth.Social.Removals.Components
{
    /// <summary>Marks a namespace the controller imports without using a member of it</summary>
    public static class NamespaceMarker
    {
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Services
{
    /// <summary>Marks a namespace the controller imports without using a member of it</summary>
    public static class NamespaceMarker
    {
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Discord
{
    /// <summary>Marks a namespace the controller imports without using a member of it</summary>
    public static class NamespaceMarker
    {
    }
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core.Patreon
{
    /// <summary>Marks a namespace the controller imports without using a member of it</summary>
    public static class NamespaceMarker
    {
    }
}

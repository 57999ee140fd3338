namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class MicrosoftAccountDefaults
{
    /// <summary>
    /// Default value for <seealso cref="AuthenticationScheme.Name"/>.
    /// </summary>
    public const string AuthenticationScheme = "MelveVoMicrosoft";

    /// <summary>
    /// Default value for <seealso cref="AuthenticationScheme.DisplayName"/>.
    /// </summary>
    public static readonly string DisplayName = "Microsoft";

    /// <summary>
    /// Default value for <see cref="RemoteAuthenticationOptions.CallbackPath"/>.
    /// </summary>
    public static readonly string CallbackPath = "/login-microsoft";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.AuthorizationEndpoint"/>.
    /// </summary>
    public static readonly string AuthorizationEndpoint = "https://login.microsoftonline.com/common/oauth2/v2.0/authorize";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.TokenEndpoint"/>.
    /// </summary>
    public static readonly string TokenEndpoint = "https://login.microsoftonline.com/common/oauth2/v2.0/token";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.UserInformationEndpoint"/>.
    /// </summary>
    public static readonly string UserInformationEndpoint = "https://graph.microsoft.com/v1.0/me";
}

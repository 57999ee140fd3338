namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class FacebookDefaults
{
    /// <summary>
    /// The default value used for FacebookAuthenticationOptions.AuthenticationScheme
    /// </summary>
    public const string AuthenticationScheme = "MelveVoFacebook";

    /// <summary>
    /// Default value for <see cref="RemoteAuthenticationOptions.CallbackPath"/>.
    /// </summary>
    public static readonly string CallbackPath = "/login-facebook";

    /// <summary>
    /// Default value for <see cref="AuthenticationScheme.DisplayName"/>.
    /// </summary>
    public static readonly string DisplayName = "Facebook";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.AuthorizationEndpoint"/>.
    /// </summary>
    public static readonly string AuthorizationEndpoint = "https://www.facebook.com/v18.0/dialog/oauth";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.TokenEndpoint"/>.
    /// </summary>
    public static readonly string TokenEndpoint = "https://graph.facebook.com/v18.0/oauth/access_token";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.UserInformationEndpoint"/>.
    /// </summary>
    public static readonly string UserInformationEndpoint = "https://graph.facebook.com/v18.0/me";
}

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class InstagramAuthenticationDefaults
{
    /// <summary>
    /// Default value for <see cref="AuthenticationScheme.Name"/>.
    /// </summary>
    public const string AuthenticationScheme = "MelveVoInstagram";

    /// <summary>
    /// Default value for <see cref="RemoteAuthenticationOptions.CallbackPath"/>.
    /// </summary>
    public static readonly string CallbackPath = "/login-instagram";

    /// <summary>
    /// Default value for <see cref="AuthenticationScheme.DisplayName"/>.
    /// </summary>
    public const string DisplayName = "Instagram";

    /// <summary>
    /// Default value for <see cref="ClaimsIdentityOptions.ClaimsIssuer"/> options.
    /// </summary>
    public const string Issuer = "Instagram";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.AuthorizationEndpoint"/>.
    /// </summary>
    public const string AuthorizationEndpoint = "https://api.instagram.com/oauth/authorize";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.TokenEndpoint" />.
    /// </summary>
    public const string TokenEndpoint = "https://api.instagram.com/oauth/access_token";

    /// <summary>
    /// Default value for <see cref="OAuthOptions.UserInformationEndpoint"/>.
    /// </summary>
    public const string UserInformationEndpoint = "https://graph.instagram.com/me";
}

using Nop.Services.Authentication.External;

namespace MelveVo.Plugin.ExternalAuth.Social.Core
{
    /// <summary>
    /// The plugin's external authentication service: the host's, with association by e-mail
    /// </summary>
    public interface ISocialLoginExternalAuthenticationService : IExternalAuthenticationService
    {
    }
}

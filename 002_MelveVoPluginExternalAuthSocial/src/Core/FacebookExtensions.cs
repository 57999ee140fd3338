/*
 * Registers Facebook sign-in as an ASP.NET Core OAuth scheme. The overloads fill in the scheme
 * name, display name and options delegate in turn, so every path ends in one AddOAuth call with
 * FacebookHandler. The display name comes from FacebookDefaults.DisplayName.
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.Facebook;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class FacebookExtensions
{
    /// <summary>
    /// The literal "MelveVoFacebook" matches FacebookDefaults.AuthenticationScheme but is not tied
    /// to it, so renaming the scheme means changing both.
    /// </summary>
    public static AuthenticationBuilder AddFacebook(this AuthenticationBuilder builder)
        => builder.AddFacebook("MelveVoFacebook", _ => { });

    public static AuthenticationBuilder AddFacebook(this AuthenticationBuilder builder, Action<FacebookOptions> configureOptions)
        => builder.AddFacebook("MelveVoFacebook", configureOptions);

    public static AuthenticationBuilder AddFacebook(this AuthenticationBuilder builder, string authenticationScheme, Action<FacebookOptions> configureOptions)
        => builder.AddFacebook(authenticationScheme, FacebookDefaults.DisplayName, configureOptions);

    public static AuthenticationBuilder AddFacebook(this AuthenticationBuilder builder,
        string authenticationScheme, string displayName, Action<FacebookOptions> configureOptions)
        => builder.AddOAuth<FacebookOptions, FacebookHandler>(authenticationScheme, displayName, configureOptions);
}

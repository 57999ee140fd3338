/*
 * Registers Microsoft account sign-in as an ASP.NET Core OAuth scheme. The overloads default the
 * scheme to "MelveVoMicrosoft" and the display name to MicrosoftAccountDefaults.DisplayName, then
 * the four-argument form calls AddOAuth with MicrosoftAccountHandler.
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.MicrosoftAccount;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class MicrosoftAccountExtensions
{
    /// <summary>
    /// The empty delegate changes nothing, so MicrosoftAccountOptions keeps the values its own type
    /// gives it. The scheme literal matches MicrosoftAccountDefaults.AuthenticationScheme but is
    /// not linked to it.
    /// </summary>
    public static AuthenticationBuilder AddMicrosoftAccount(this AuthenticationBuilder builder) 
        => builder.AddMicrosoftAccount("MelveVoMicrosoft", _ => { });

    public static AuthenticationBuilder AddMicrosoftAccount(this AuthenticationBuilder builder, Action<MicrosoftAccountOptions> configureOptions) 
        => builder.AddMicrosoftAccount("MelveVoMicrosoft", configureOptions);

    public static AuthenticationBuilder AddMicrosoftAccount(this AuthenticationBuilder builder, string authenticationScheme, Action<MicrosoftAccountOptions> configureOptions)
        => builder.AddMicrosoftAccount(authenticationScheme, MicrosoftAccountDefaults.DisplayName, configureOptions);

    public static AuthenticationBuilder AddMicrosoftAccount(this AuthenticationBuilder builder, string authenticationScheme, string displayName, Action<MicrosoftAccountOptions> configureOptions)
        => builder.AddOAuth<MicrosoftAccountOptions, MicrosoftAccountHandler>(authenticationScheme, displayName, configureOptions);
}

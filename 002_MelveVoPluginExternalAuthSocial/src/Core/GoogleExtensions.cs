/*
 * Registers Google sign-in as an ASP.NET Core OAuth scheme through overloads that fill in defaults
 * and forward. The chain ends in AddOAuth with GoogleOptions and GoogleHandler, taking the display
 * name from GoogleDefaults.DisplayName.
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.Google;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class GoogleExtensions
{
    /// <summary>
    /// Defaults the scheme to "MelveVoGoogle", the same text as GoogleDefaults.AuthenticationScheme
    /// though written as a literal. It passes a delegate that changes no option.
    /// </summary>
    public static AuthenticationBuilder AddGoogle(this AuthenticationBuilder builder) 
        => builder.AddGoogle("MelveVoGoogle", _ => { });

    public static AuthenticationBuilder AddGoogle(this AuthenticationBuilder builder, Action<GoogleOptions> configureOptions) 
        => builder.AddGoogle("MelveVoGoogle", configureOptions);

    public static AuthenticationBuilder AddGoogle(this AuthenticationBuilder builder, string authenticationScheme, Action<GoogleOptions> configureOptions) 
        => builder.AddGoogle(authenticationScheme, GoogleDefaults.DisplayName, configureOptions);

    public static AuthenticationBuilder AddGoogle(this AuthenticationBuilder builder, string authenticationScheme, string displayName, Action<GoogleOptions> configureOptions)
        => builder.AddOAuth<GoogleOptions, GoogleHandler>(authenticationScheme, displayName, configureOptions);
}

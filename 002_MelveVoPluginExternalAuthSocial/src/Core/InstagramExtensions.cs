/*
 * Registers Instagram sign-in as an ASP.NET Core OAuth scheme. Each overload supplies one default
 * and calls the next, so all four end in one AddOAuth call with InstagramOptions and
 * InstagramHandler.
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.Instagram;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class InstagramExtensions
{
    public static AuthenticationBuilder AddInstagram(this AuthenticationBuilder builder)
        => builder.AddInstagram("MelveVoInstagram", _ => { });

    public static AuthenticationBuilder AddInstagram(this AuthenticationBuilder builder, Action<InstagramOptions> configureOptions)
        => builder.AddInstagram("MelveVoInstagram", configureOptions);

    /// <summary>
    /// The caption is the literal "Instagram", equal to InstagramAuthenticationDefaults.DisplayName
    /// but not read from it, so changing that constant does not change this caption.
    /// </summary>
    public static AuthenticationBuilder AddInstagram(this AuthenticationBuilder builder, string authenticationScheme, Action<InstagramOptions> configureOptions)
        => builder.AddInstagram(authenticationScheme, "Instagram", configureOptions);

    public static AuthenticationBuilder AddInstagram(this AuthenticationBuilder builder, string authenticationScheme, string displayName, Action<InstagramOptions> configureOptions)
        => builder.AddOAuth<InstagramOptions, InstagramHandler>(authenticationScheme, displayName, configureOptions);
}

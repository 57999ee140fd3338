/*
 * Registers LinkedIn sign-in as an ASP.NET Core OAuth scheme. The overloads default the scheme to
 * "MelveVoLinkedIn" and the display name to "LinkedIn", then the last one calls AddOAuth with
 * LinkedInHandler.
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.LinkedIn;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class LinkedInExtensions
{
    public static AuthenticationBuilder AddLinkedIn(this AuthenticationBuilder builder)
        => builder.AddLinkedIn("MelveVoLinkedIn", _ => { });

    /// <summary>
    /// Callers who pass only a delegate keep the default scheme name. Since scheme names must be
    /// unique, only one such registration can exist in an application.
    /// </summary>
    public static AuthenticationBuilder AddLinkedIn(this AuthenticationBuilder builder, Action<LinkedInOptions> configureOptions)
        => builder.AddLinkedIn("MelveVoLinkedIn", configureOptions);

    public static AuthenticationBuilder AddLinkedIn(this AuthenticationBuilder builder, string authenticationScheme, Action<LinkedInOptions> configureOptions)
        => builder.AddLinkedIn(authenticationScheme, "LinkedIn", configureOptions);

    public static AuthenticationBuilder AddLinkedIn(this AuthenticationBuilder builder, string authenticationScheme, string displayName, Action<LinkedInOptions> configureOptions)
        => builder.AddOAuth<LinkedInOptions, LinkedInHandler>(authenticationScheme, displayName, configureOptions);
}

/*
 * Registers Amazon sign-in as an ASP.NET Core OAuth scheme through a chain of overloads. Each
 * overload supplies one missing argument and calls the next, and only the four-argument form
 * reaches AddOAuth with AmazonAuthenticationHandler. Unless given, the scheme is "MelveVoAmazon"
 * and the caption is "Amazon".
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.Amazon;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class AmazonAuthenticationExtensions
{
    /// <summary>
    /// The no-op delegate leaves every option at the value AmazonAuthenticationOptions itself sets.
    /// </summary>
    public static AuthenticationBuilder AddAmazon(this AuthenticationBuilder builder)
        => builder.AddAmazon("MelveVoAmazon", options => { });

    public static AuthenticationBuilder AddAmazon(this AuthenticationBuilder builder, Action<AmazonAuthenticationOptions> configuration)
        => builder.AddAmazon("MelveVoAmazon", configuration);

    public static AuthenticationBuilder AddAmazon(this AuthenticationBuilder builder, string scheme, Action<AmazonAuthenticationOptions> configuration)
        => builder.AddAmazon(scheme, "Amazon", configuration);

    public static AuthenticationBuilder AddAmazon(this AuthenticationBuilder builder, string scheme, string caption, Action<AmazonAuthenticationOptions> configuration)
        => builder.AddOAuth<AmazonAuthenticationOptions, Amazon.AmazonAuthenticationHandler>(scheme, caption, configuration);
}

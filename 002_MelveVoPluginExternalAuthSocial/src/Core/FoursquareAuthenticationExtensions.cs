/*
 * Registers Foursquare sign-in as an ASP.NET Core OAuth scheme by chaining overloads that default
 * the scheme to "MelveVoFoursquare" and the caption to "Foursquare". The chain ends in AddOAuth
 * with FoursquareAuthenticationHandler and the caller's options delegate.
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.Foursquare;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class FoursquareAuthenticationExtensions
{
    public static AuthenticationBuilder AddFoursquare(this AuthenticationBuilder builder)
        => builder.AddFoursquare("MelveVoFoursquare", options => { });

    public static AuthenticationBuilder AddFoursquare(this AuthenticationBuilder builder, Action<FoursquareAuthenticationOptions> configuration)
        => builder.AddFoursquare("MelveVoFoursquare", configuration);

    public static AuthenticationBuilder AddFoursquare(this AuthenticationBuilder builder, string scheme, Action<FoursquareAuthenticationOptions> configuration)
        => builder.AddFoursquare(scheme, "Foursquare", configuration);

    /// <summary>
    /// Scheme names must be unique, because ASP.NET Core rejects a second registration under the
    /// same name. Adding Foursquare twice therefore needs a distinct scheme each time.
    /// </summary>
    public static AuthenticationBuilder AddFoursquare(this AuthenticationBuilder builder, string scheme, string caption, Action<FoursquareAuthenticationOptions> configuration)
        => builder.AddOAuth<FoursquareAuthenticationOptions, Foursquare.FoursquareAuthenticationHandler>(scheme, caption, configuration);
}

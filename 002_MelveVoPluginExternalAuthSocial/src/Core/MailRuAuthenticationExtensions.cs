/*
 * Registers MailRu sign-in as an ASP.NET Core OAuth scheme via overloads that fill in
 * "MelveVoMailRu" and "MailRu" when they are not given. The chain forwards to AddOAuth with
 * MailRuAuthenticationHandler.
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.MailRu;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class MailRuAuthenticationExtensions
{
    public static AuthenticationBuilder AddMailRu(this AuthenticationBuilder builder)
        => builder.AddMailRu("MelveVoMailRu", options => { });

    public static AuthenticationBuilder AddMailRu(this AuthenticationBuilder builder, Action<MailRuAuthenticationOptions> configuration)
        => builder.AddMailRu("MelveVoMailRu", configuration);

    public static AuthenticationBuilder AddMailRu(this AuthenticationBuilder builder, string scheme, Action<MailRuAuthenticationOptions> configuration)
        => builder.AddMailRu(scheme, "MailRu", configuration);

    /// <summary>
    /// Here the parameter called name is the display caption, not the scheme name; scheme carries
    /// the name that selects the handler.
    /// </summary>
    public static AuthenticationBuilder AddMailRu(this AuthenticationBuilder builder, string scheme, string name, Action<MailRuAuthenticationOptions> configuration)
        => builder.AddOAuth<MailRuAuthenticationOptions, MailRuAuthenticationHandler>(scheme, name, configuration);
}

/*
 * Registers GitHub sign-in as an ASP.NET Core OAuth scheme. Shorter overloads default the scheme
 * to "MelveVoGitHub" and the caption to "GitHub", then forward to the four-argument form, the only
 * one that calls AddOAuth.
 */
using System;
using MelveVo.Plugin.ExternalAuth.Social.Core.GitHub;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.DependencyInjection;

namespace MelveVo.Plugin.ExternalAuth.Social.Core;

public static class GitHubAuthenticationExtensions
{
    public static AuthenticationBuilder AddGitHub(this AuthenticationBuilder builder)
        => builder.AddGitHub("MelveVoGitHub", _ => { });

    public static AuthenticationBuilder AddGitHub(this AuthenticationBuilder builder, Action<GitHubAuthenticationOptions> configuration)
        => builder.AddGitHub("MelveVoGitHub", configuration);

    public static AuthenticationBuilder AddGitHub(this AuthenticationBuilder builder, string scheme, Action<GitHubAuthenticationOptions> configuration)
        => builder.AddGitHub(scheme, "GitHub", configuration);

    /// <summary>
    /// The caption becomes the scheme's display name, which is separate from the scheme name that
    /// selects this handler.
    /// </summary>
    public static AuthenticationBuilder AddGitHub(this AuthenticationBuilder builder, string scheme, string caption, Action<GitHubAuthenticationOptions> configuration)
        => builder.AddOAuth<GitHubAuthenticationOptions, GitHub.GitHubAuthenticationHandler>(scheme, caption, configuration);
}

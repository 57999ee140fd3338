/*
 * Registers two MVC routes for the plugin, each with a language prefix. One sends requests to the
 * AuthGoogleCredential action of SocialExternalAuthController and the other to the
 * FacebookLoginPopUp action. Route names and URL paths are read from properties of
 * SocialExternalAuthDefaults.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Routing;
using Nop.Web.Framework.Localization;
using Nop.Web.Framework.Mvc.Routing;
using Nop.Web.Infrastructure;

namespace MelveVo.Plugin.ExternalAuth.Social
{
    /// <summary>
    /// Represents plugin route provider
    /// </summary>
    public class RouteProvider : BaseRouteProvider, IRouteProvider
    {
        /// <summary>
        /// Register routes
        /// </summary>
        /// <param name="endpointRouteBuilder">Route builder</param>
        public void RegisterRoutes(IEndpointRouteBuilder endpointRouteBuilder)
        {
            // Takes the language segment pattern from the base class, so both plugin URLs follow
            // the store's language routing.
            var lang = GetLanguageRoutePattern();
            // The slash separates the language segment from each plugin URL path appended below.
            lang += "/";

            // The route name comes from GoogleSignInRoute and the path from GoogleSignInUrl, both
            // computed at each access through ToComBytes.
            endpointRouteBuilder.MapControllerRoute(SocialExternalAuthDefaults.GoogleSignInRoute, $"{lang}{SocialExternalAuthDefaults.GoogleSignInUrl}",
                new { controller = "SocialExternalAuth", action = "AuthGoogleCredential" });

            // Points at the FacebookLoginPopUpUrl controller rather than SocialExternalAuth, so
            // that controller name must stay in step with this mapping.
            endpointRouteBuilder.MapControllerRoute(SocialExternalAuthDefaults.FacebookLoginPopUpRoute,$"{lang}{SocialExternalAuthDefaults.FacebookLoginPopUpUrl}",
                new { controller = "FacebookLoginPopUpUrl", action = "FacebookLoginPopUp" });
        }

        /// <summary>
        /// Gets a priority of route provider
        /// </summary>
        public int Priority => -100;
    }
}

/*
 * Registers sixteen external sign-in providers with ASP.NET Core authentication, one named scheme
 * each, and supplies shared failure handling for them. Each provider's options delegate does the
 * same steps. It resolves the current store through the engine container, loads that store's
 * social settings, and copies the provider's key and secret into the options, using a fixed
 * literal when the setting is empty. Every provider keeps its tokens after sign-in. Every provider
 * except Twitter routes remote failures to HandleOnRemoteFailure, which sends correlation failures
 * back to the login page and renders any other failure as an HTML error page with status 500.
 */
using System;
using System.Linq;
using System.Text.Encodings.Web;
using System.Threading.Tasks;
using MelveVo.Plugin.ExternalAuth.Social.Core;
using MelveVo.Plugin.ExternalAuth.Social.Core.Amazon;
using MelveVo.Plugin.ExternalAuth.Social.Core.Facebook;
using MelveVo.Plugin.ExternalAuth.Social.Core.Foursquare;
using MelveVo.Plugin.ExternalAuth.Social.Core.GitHub;
using MelveVo.Plugin.ExternalAuth.Social.Core.Google;
using MelveVo.Plugin.ExternalAuth.Social.Core.Instagram;
using MelveVo.Plugin.ExternalAuth.Social.Core.LinkedIn;
using MelveVo.Plugin.ExternalAuth.Social.Core.MailRu;
using MelveVo.Plugin.ExternalAuth.Social.Core.MicrosoftAccount;
using MelveVo.Plugin.ExternalAuth.Social.Core.Paypal;
using MelveVo.Plugin.ExternalAuth.Social.Core.Pinterest;
using MelveVo.Plugin.ExternalAuth.Social.Core.Salesforce;
using MelveVo.Plugin.ExternalAuth.Social.Core.Twitter;
using MelveVo.Plugin.ExternalAuth.Social.Core.Vkontakte;
using MelveVo.Plugin.ExternalAuth.Social.Core.Yahoo;
using MelveVo.Plugin.ExternalAuth.Social.Core.Yandex;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.OAuth;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Identity;
using Nop.Core.Infrastructure;
using Nop.Services.Authentication.External;
using Nop.Services.Configuration;

namespace MelveVo.Plugin.ExternalAuth.Social.Infrastructure
{
    /// <summary>
    /// Implements the registrar contract through which the host lets the plugin add authentication
    /// handlers. The class has no fields, so all per-store data is read inside the option delegates
    /// each time they run.
    /// </summary>
    public class SocialLoginAuthenticationRegistrar : IExternalAuthenticationRegistrar
    {
        /// <summary>
        /// Adds every handler in one pass. The lambdas given to each Add call are not run here. The
        /// framework invokes them later, when it builds that scheme's named options. That is why
        /// the store and settings are resolved inside each lambda through the static engine context
        /// rather than at registration time.
        /// </summary>
        public void Configure(AuthenticationBuilder builder)
        {
            // The first argument is the scheme name. Challenges and external sign-in lookups refer
            // to the provider by this exact string, so renaming it changes which name reaches this
            // handler.
            builder.AddFacebook("facebook", options =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                // Blocks on the async load with Result because an options delegate is a
                // synchronous Action. Settings are keyed by the store ID above, so each store can
                // carry its own keys.
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                // A null settings object, or a null or empty setting, falls back to a fixed
                // literal. This way the handler's required-value checks always see a non-empty
                // value, even before keys are saved. A saved key is used exactly as stored.
                options.AppId = string.IsNullOrEmpty(externalAuthSettings?.Facebook_ClientKeyIdentifier) ? "YOUR_FACEBOOK_APP_ID" : externalAuthSettings.Facebook_ClientKeyIdentifier;
                options.AppSecret = string.IsNullOrEmpty(externalAuthSettings?.Facebook_ClientSecret) ? "YOUR_FACEBOOK_APP_SECRET" : externalAuthSettings.Facebook_ClientSecret;
                // Keeps the access token, and any refresh token, in the authentication properties
                // of the external sign-in result so code handling that result can read them.
                options.SaveTokens = true;

                //set scopes
                if (externalAuthSettings.Facebook_Birthday)
                {
                    // Requested only when the store enables birthday collection. The scope is
                    // appended to whatever scopes the options already contain.
                    options.Scope.Add("user_birthday");
                }

                // Replaces the events object, so remote failures from this provider go to the
                // shared handler at the end of the class.
                options.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });

            // Same per-store pattern as the Facebook block, filling the client ID and secret from
            // the Google settings.
            builder.AddGoogle("google", options =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                //google auth
                options.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Google_ClientKeyIdentifier) ? "YOUR_GOOGLE_CLIENT_ID" : externalAuthSettings.Google_ClientKeyIdentifier;
                // Follows the same null and empty fallback rule as the client ID on the line
                // above.
                options.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Google_ClientSecret) ? "YOUR_GOOGLE_CLIENT_SECRET" : externalAuthSettings.Google_ClientSecret;
                options.SaveTokens = true;

                //set scopes
                if (externalAuthSettings.Google_Birthday)
                {
                    // Added only when the store's Google birthday flag is on; otherwise the scope
                    // list is left as the options built it.
                    options.Scope.Add("https://www.googleapis.com/auth/user.birthday.read");
                }

                options.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });

            // Twitter differs from the other providers. It uses consumer key naming, its own
            // events type and an inline failure handler instead of the shared one.
            builder.AddTwitter("twitter", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ConsumerKey = string.IsNullOrEmpty(externalAuthSettings?.Twitter_ClientKeyIdentifier) ? "YOUR_TWITTER_CONSUMER_KEY" : externalAuthSettings.Twitter_ClientKeyIdentifier;
                o.ConsumerSecret = string.IsNullOrEmpty(externalAuthSettings?.Twitter_ClientSecret) ? "YOUR_TWITTER_CONSUMER_SECRET" : externalAuthSettings.Twitter_ClientSecret;

                // Makes the handler fetch the user's profile after sign-in. Without it there is no
                // user JSON for the claim mapping below to read.
                o.RetrieveUserDetails = true;
                o.SaveTokens = true;
                // Copies the profile_image_url_https field of the retrieved user JSON into the
                // profile image claim when that field is present.
                o.ClaimActions.MapJsonKey(TwitterAuthenticationDefaults.ProfileImageClaimType, "profile_image_url_https");

                o.Events = new TwitterEvents()
                {
                    OnRemoteFailure = ctx =>
                    {
                        // Sends the user to the login page with the failure message URL-encoded as
                        // the error query value. For example, the message Access denied becomes
                        // /login?error=Access%20denied.
                        ctx.Response.Redirect("/login?error=" + UrlEncoder.Default.Encode(ctx.Failure.Message));
                        // Marks the failure as handled, so the remote handler stops after the
                        // redirect instead of rethrowing the exception.
                        ctx.HandleResponse();
                        // Returns an already completed task, since nothing in this handler is
                        // awaited.
                        return Task.FromResult(0);
                    },
                };
            });

            // The Microsoft account scheme uses the same per-store pattern, with no scope changes.
            builder.AddMicrosoftAccount("Microsoft", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Microsoft_ClientKeyIdentifier) ? "YOUR_MICROSOFT_CLIENT_ID" : externalAuthSettings.Microsoft_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Microsoft_ClientSecret) ? "YOUR_MICROSOFT_CLIENT_SECRET" : externalAuthSettings.Microsoft_ClientSecret;

                // Set after the credentials, as in every other block, so the token-saving choice
                // does not depend on which settings were present.
                o.SaveTokens = true;

                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });

            // For LinkedIn, the scope list, sign-in scheme and endpoints all depend on the
            // LinkedIn_NewAPI setting.
            builder.AddLinkedIn("linkedin", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.LinkedIn_ClientKeyIdentifier) ? "YOUR_LINKEDIN_CLIENT_ID" : externalAuthSettings.LinkedIn_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.LinkedIn_ClientSecret) ? "YOUR_LINKEDIN_CLIENT_SECRET" : externalAuthSettings.LinkedIn_ClientSecret;
                // Empties the scope list first. When LinkedIn_NewAPI is off, no scope at all is
                // requested, and only the branch below can add any.
                o.Scope.Clear();

                if (externalAuthSettings.LinkedIn_NewAPI)
                {
                    // Signs the external result into the Identity external cookie scheme. This is
                    // set only on this branch; otherwise the options keep the sign-in scheme they
                    // already had.
                    o.SignInScheme = IdentityConstants.ExternalScheme;
                    o.Scope.Add("r_emailaddress");
                    o.Scope.Add("r_liteprofile");
                    o.Scope.Add("w_member_social");
                    // Both the profile and email lookups point at the same v2 endpoint. The token
                    // and authorization endpoints are replaced together, so the whole flow uses
                    // the v2 paths. With the setting off, the endpoints the options already held
                    // stay unchanged.
                    o.UserInformationEndpoint = "https://api.linkedin.com/v2/me";
                    o.EmailAddressEndpoint = "https://api.linkedin.com/v2/me";
                    o.TokenEndpoint = "https://www.linkedin.com/oauth/v2/accessToken";
                    o.AuthorizationEndpoint = "https://www.linkedin.com/oauth/v2/authorization";
                }

                // Placed after the branch so that saved tokens and the shared failure handler
                // apply to both API choices.
                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });

            // Instagram and the providers after it repeat the basic pattern: per-store key and
            // secret with literal fallbacks, saved tokens, the shared failure handler, and no
            // scope changes.
            builder.AddInstagram("Instagram", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Instagram_ClientKeyIdentifier) ? "YOUR_INSTAGRAM_CLIENT_ID" : externalAuthSettings.Instagram_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Instagram_ClientSecret) ? "YOUR_INSTAGRAM_CLIENT_SECRET" : externalAuthSettings.Instagram_ClientSecret;

                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
            // The Amazon scheme is configured the same way, with credentials from the Amazon
            // settings of the current store.
            builder.AddAmazon("Amazon", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Amazon_ClientKeyIdentifier) ? "YOUR_AMAZON_CLIENT_ID" : externalAuthSettings.Amazon_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Amazon_ClientSecret) ? "YOUR_AMAZON_CLIENT_SECRET" : externalAuthSettings.Amazon_ClientSecret;

                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
            // Registers the Foursquare scheme with the common pattern.
            builder.AddFoursquare("Foursquare", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                // The settings properties for this provider carry the FoursQuare_ prefix, spelled
                // that way in the settings type.
                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.FoursQuare_ClientKeyIdentifier) ? "YOUR_FOURSQUARE_CLIENT_ID" : externalAuthSettings.FoursQuare_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.FoursQuare_ClientSecret) ? "YOUR_FOURSQUARE_CLIENT_SECRET" : externalAuthSettings.FoursQuare_ClientSecret;
                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });


            // Registers GitHub with the common pattern; only the credential properties differ.
            builder.AddGitHub("GitHub", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.GitHub_ClientKeyIdentifier) ? "YOUR_GITHUB_CLIENT_ID" : externalAuthSettings.GitHub_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.GitHub_ClientSecret) ? "YOUR_GITHUB_CLIENT_SECRET" : externalAuthSettings.GitHub_ClientSecret;

                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
            // The scheme is registered under the name PayPal, while the extension method and
            // settings use other spellings. Only the string passed here is the scheme name.
            builder.AddPaypal("PayPal", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.PayPal_ClientKeyIdentifier) ? "YOUR_PAYPAL_CLIENT_ID" : externalAuthSettings.PayPal_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.PayPal_ClientSecret) ? "YOUR_PAYPAL_CLIENT_SECRET" : externalAuthSettings.PayPal_ClientSecret;

                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });

            // Registers Salesforce with the common pattern, reading the Salesforce settings of the
            // current store.
            builder.AddSalesforce("Salesforce", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Salesforce_ClientKeyIdentifier) ? "YOUR_SALESFORCE_CLIENT_ID" : externalAuthSettings.Salesforce_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Salesforce_ClientSecret) ? "YOUR_SALESFORCE_CLIENT_SECRET" : externalAuthSettings.Salesforce_ClientSecret;

                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
            // The scheme name is spelled vKontakte.
            builder.AddVkontakte("vKontakte", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                // Credentials come from the Vk_ settings properties, with the same fallback rule
                // as the other providers.
                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Vk_ClientKeyIdentifier) ? "YOUR_VKONTAKTE_CLIENT_ID" : externalAuthSettings.Vk_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Vk_ClientSecret) ? "YOUR_VKONTAKTE_CLIENT_SECRET" : externalAuthSettings.Vk_ClientSecret;
                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
            // Registers Yahoo with the common pattern.
            builder.AddYahoo("Yahoo", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Yahoo_ClientKeyIdentifier) ? "YOUR_YAHOO_CLIENT_ID" : externalAuthSettings.Yahoo_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Yahoo_ClientSecret) ? "YOUR_YAHOO_CLIENT_SECRET" : externalAuthSettings.Yahoo_ClientSecret;
                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
            // Registers Yandex with the common pattern.
            builder.AddYandex("Yandex", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Yandex_ClientKeyIdentifier) ? "YOUR_YANDEX_CLIENT_ID" : externalAuthSettings.Yandex_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Yandex_ClientSecret) ? "YOUR_YANDEX_CLIENT_SECRET" : externalAuthSettings.Yandex_ClientSecret;
                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
            // Registers Pinterest with the common pattern.
            builder.AddPinterest("Pinterest", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.Pinterest_ClientKeyIdentifier) ? "YOUR_PINTEREST_CLIENT_ID" : externalAuthSettings.Pinterest_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.Pinterest_ClientSecret) ? "YOUR_PINTEREST_CLIENT_SECRET" : externalAuthSettings.Pinterest_ClientSecret;
                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
            // Registers MailRu with the common pattern. It is the last scheme added.
            builder.AddMailRu("MailRu", o =>
            {
                //it's important to get store identifier here, because the current store isn't applicable in this case
                var storeId = EngineContext.Current.Resolve<Nop.Core.IStoreContext>().GetCurrentStoreAsync().Result.Id;
                var settingService = EngineContext.Current.Resolve<ISettingService>();
                var externalAuthSettings = settingService.LoadSettingAsync<SocialExternalAuthSettings>(storeId).Result;

                o.ClientId = string.IsNullOrEmpty(externalAuthSettings?.MailRu_ClientKeyIdentifier) ? "YOUR_MAILRU_CLIENT_ID" : externalAuthSettings.MailRu_ClientKeyIdentifier;
                o.ClientSecret = string.IsNullOrEmpty(externalAuthSettings?.MailRu_ClientSecret) ? "YOUR_MAILRU_CLIENT_SECRET" : externalAuthSettings.MailRu_ClientSecret;
                o.SaveTokens = true;
                o.Events = new OAuthEvents
                {
                    OnRemoteFailure = HandleOnRemoteFailure
                };
            });
        }

        /// <summary>
        /// Shared OnRemoteFailure handler for every provider except Twitter. It either redirects to
        /// login or writes a complete HTML error page. Both branches call HandleResponse, so the
        /// authentication middleware does not rethrow the failure.
        /// </summary>
        private async Task HandleOnRemoteFailure(RemoteFailureContext context)
        {
            // A case-sensitive substring check on the failure message. Correlation failures arise
            // when the handler cannot match the callback to its correlation cookie. In that case
            // the user is simply sent back to log in, with no error text.
            if (context.Failure.Message.Contains("correlation failed"))
            {
                // Here HandleResponse comes before the redirect, while the other branch calls it
                // last. Either order works, because it only marks the context as handled.
                context.HandleResponse();
                context.Response.Redirect("/login");
            }
            else
            {
                // Status and content type are set before the first body write, since headers can
                // no longer change once the body has started.
                context.Response.StatusCode = 500;
                context.Response.ContentType = "text/html";
                await context.Response.WriteAsync("<html><body>");
                // Splits the message on the environment's newline, HTML-encodes each line, appends
                // a line break tag to each and joins them. Split always yields at least one
                // element, so Aggregate without a seed never sees an empty sequence. For example,
                // the one-line message x<y becomes x&lt;y followed by a single break tag.
                await context.Response.WriteAsync("A remote failure has occurred: <br>" +
                   context.Failure.Message.Split(Environment.NewLine).Select(s => HtmlEncoder.Default.Encode(s) + "<br>").Aggregate((s1, s2) => s1 + s2));

                // Skipped when no authentication properties came with the failure, so only the
                // message is shown then.
                if (context.Properties != null)
                {
                    await context.Response.WriteAsync("Properties:<br>");
                    foreach (var pair in context.Properties.Items)
                    {
                        // Both the key and the value are HTML-encoded. An item with key a and
                        // value b prints as -a = b followed by a break tag.
                        await context.Response.WriteAsync($"-{ HtmlEncoder.Default.Encode(pair.Key)} = {HtmlEncoder.Default.Encode(pair.Value)}<br>");
                    }
                }

                // Ends the page with a link back to the site root and closes the document opened
                // above.
                await context.Response.WriteAsync("<a href=\"/\">Home</a>");
                await context.Response.WriteAsync("</body></html>");

                // Marks the failure as handled only after the page is fully written. The
                // middleware then ends the request with this 500 page instead of throwing.
                context.HandleResponse();
            }
        }
    }
}

/*
 * Holds the admin form state for a set of external sign-in providers and for plugin-wide options.
 * Each provider gets an on/off flag, a client key, a client secret and a callback address, and
 * some providers get extra toggles. Most provider values have a bool companion whose name ends in
 * _OverrideForStore. The callback addresses and the plugin-wide options at the end have no such
 * companion. Every labelled property takes its display text from the localized resource key passed
 * to NopResourceDisplayName. As a record deriving from BaseNopModel with public setters, it is
 * filled by model binding on post and compares by value.
 */
using Microsoft.AspNetCore.Mvc.Rendering;

using Nop.Web.Framework.Mvc.ModelBinding;
using Nop.Web.Framework.Models;

namespace MelveVo.Plugin.ExternalAuth.Social.Models
{
    /// <summary>
    /// Represents plugin configuration model
    /// </summary>
    public partial record ConfigurationModel : BaseNopModel
    {
        #region Properties

        /// <summary>
        /// Store scope the form was built for. Being an int, it is 0 when nothing sets it; in the
        /// nopCommerce settings pattern, 0 stands for the shared scope of all stores. The
        /// _OverrideForStore flags below only matter when a specific store is in scope.
        /// </summary>
        public int ActiveStoreScopeConfiguration { get; set; }

        /// <summary>
        /// Each label key follows the pattern prefix, provider, field. The lookup uses the string
        /// literally, so a key and its resource entry must change together.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Facebook.Enable")]
        public bool Facebook_Enable { get; set; }
        /// <summary>
        /// Marks whether Facebook_Enable holds a store-specific value rather than the shared one.
        /// Each _OverrideForStore flag in this model pairs with the property of the same stem just
        /// above it. The pairing exists only in the names, so renaming one side without the other
        /// breaks it silently.
        /// </summary>
        public bool Facebook_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Facebook.ClientKeyIdentifier")]
        public string Facebook_ClientKeyIdentifier { get; set; }
        public bool Facebook_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Facebook.ClientSecret")]
        public string Facebook_ClientSecret { get; set; }
        public bool Facebook_ClientSecret_OverrideForStore { get; set; }

        /// <summary>
        /// Unlike the Facebook fields around it, this has no _OverrideForStore companion, so the
        /// model keeps no per-store marker for it. Every provider's CallbackURI shares this shape.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Facebook.CallbackURI")]
        public string Facebook_CallbackURI { get; set; }

        /// <summary>
        /// Facebook-only toggle. Its resource key repeats the provider prefix inside the last
        /// segment, unlike the Enable/ClientKeyIdentifier/ClientSecret keys.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Facebook.Facebook_UsePopUpForm")]
        public bool Facebook_UsePopUpForm { get; set; }
        public bool Facebook_UsePopUpForm_OverrideForStore { get; set; }

        /// <summary>
        /// Facebook and Google both expose Birthday and Avatar toggles, each with its own override
        /// flag. GoogleSignIn exposes only Avatar.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Facebook.Facebook_Birthday")]
        public bool Facebook_Birthday { get; set; }
        public bool Facebook_Birthday_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Facebook.Facebook_Avatar")]
        public bool Facebook_Avatar { get; set; }
        public bool Facebook_Avatar_OverrideForStore { get; set; }




        /// <summary>
        /// Yahoo carries only the common set: Enable, ClientKeyIdentifier, ClientSecret and
        /// CallbackURI, with override flags on the first three.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Yahoo.Enable")]
        public bool Yahoo_Enable { get; set; }
        public bool Yahoo_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Yahoo.ClientKeyIdentifier")]
        public string Yahoo_ClientKeyIdentifier { get; set; }
        public bool Yahoo_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Yahoo.ClientSecret")]
        public string Yahoo_ClientSecret { get; set; }
        public bool Yahoo_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Yahoo.CallbackURI")]
        public string Yahoo_CallbackURI { get; set; }




        /// <summary>
        /// Google has the common set plus the Birthday and Avatar toggles further down, mirroring
        /// the Facebook extras except the pop-up option.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Google.Enable")]
        public bool Google_Enable { get; set; }
        public bool Google_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Google.ClientKeyIdentifier")]
        public string Google_ClientKeyIdentifier { get; set; }
        public bool Google_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Google.ClientSecret")]
        public string Google_ClientSecret { get; set; }
        public bool Google_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Google.CallbackURI")]
        public string Google_CallbackURI { get; set; }

        /// <summary>
        /// The key segment is Google_Birthday, matching the Facebook naming style of provider
        /// prefix plus field.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Google.Google_Birthday")]
        public bool Google_Birthday { get; set; }
        public bool Google_Birthday_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Google.Google_Avatar")]
        public bool Google_Avatar { get; set; }
        public bool Google_Avatar_OverrideForStore { get; set; }




        /// <summary>
        /// GoogleSignIn is a narrower set than Google. It has only Enable, ClientKeyIdentifier and
        /// Avatar, with no secret and no callback address in this model.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.GoogleSignIn.Enable")]
        public bool GoogleSignIn_Enable { get; set; }
        public bool GoogleSignIn_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.GoogleSignIn.ClientKeyIdentifier")]
        public string GoogleSignIn_ClientKeyIdentifier { get; set; }
        public bool GoogleSignIn_ClientKeyIdentifier_OverrideForStore { get; set; }

        /// <summary>
        /// The resource key ends in GoogleSignIn.Google_Avatar while the property is
        /// GoogleSignIn_Avatar. The label is found by the key string, not by the property name.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.GoogleSignIn.Google_Avatar")]
        public bool GoogleSignIn_Avatar { get; set; }
        public bool GoogleSignIn_Avatar_OverrideForStore { get; set; }




        /// <summary>
        /// Twitter follows the common four-field shape with no extras.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Twitter.Enable")]
        public bool Twitter_Enable { get; set; }
        public bool Twitter_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Twitter.ClientKeyIdentifier")]
        public string Twitter_ClientKeyIdentifier { get; set; }
        public bool Twitter_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Twitter.ClientSecret")]
        public string Twitter_ClientSecret { get; set; }
        public bool Twitter_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Twitter.CallbackURI")]
        public string Twitter_CallbackURI { get; set; }




        /// <summary>
        /// LinkedIn has the common set plus the NewAPI switch below.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.LinkedIn.Enable")]
        public bool LinkedIn_Enable { get; set; }
        public bool LinkedIn_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.LinkedIn.ClientKeyIdentifier")]
        public string LinkedIn_ClientKeyIdentifier { get; set; }
        public bool LinkedIn_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.LinkedIn.ClientSecret")]
        public string LinkedIn_ClientSecret { get; set; }
        public bool LinkedIn_ClientSecret_OverrideForStore { get; set; }

        /// <summary>
        /// LinkedIn-only bool with its own override flag, so it can differ per store like the key
        /// and secret.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.LinkedIn.NewAPI")]
        public bool LinkedIn_NewAPI { get; set; }
        public bool LinkedIn_NewAPI_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.LinkedIn.CallbackURI")]
        public string LinkedIn_CallbackURI { get; set; }




        /// <summary>
        /// MailRu, Yandex, Vk, Amazon, Microsoft, PayPal and Instagram below all repeat the common
        /// four-field shape without provider-specific toggles.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.MailRu.Enable")]
        public bool MailRu_Enable { get; set; }
        public bool MailRu_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.MailRu.ClientKeyIdentifier")]
        public string MailRu_ClientKeyIdentifier { get; set; }
        public bool MailRu_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.MailRu.ClientSecret")]
        public string MailRu_ClientSecret { get; set; }
        public bool MailRu_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.MailRu.CallbackURI")]
        public string MailRu_CallbackURI { get; set; }




        /// <summary>
        /// Same shape as MailRu; labels come from the Yandex segment of the key.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Yandex.Enable")]
        public bool Yandex_Enable { get; set; }
        public bool Yandex_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Yandex.ClientKeyIdentifier")]
        public string Yandex_ClientKeyIdentifier { get; set; }
        public bool Yandex_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Yandex.ClientSecret")]
        public string Yandex_ClientSecret { get; set; }
        public bool Yandex_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Yandex.CallbackURI")]
        public string Yandex_CallbackURI { get; set; }




        /// <summary>
        /// The provider is spelled Vk in both the property prefix and the key segment.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Vk.Enable")]
        public bool Vk_Enable { get; set; }
        public bool Vk_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Vk.ClientKeyIdentifier")]
        public string Vk_ClientKeyIdentifier { get; set; }
        public bool Vk_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Vk.ClientSecret")]
        public string Vk_ClientSecret { get; set; }
        public bool Vk_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Vk.CallbackURI")]
        public string Vk_CallbackURI { get; set; }




        /// <summary>
        /// Amazon keeps the common shape; only its three credential and enable fields carry
        /// override flags.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Amazon.Enable")]
        public bool Amazon_Enable { get; set; }
        public bool Amazon_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Amazon.ClientKeyIdentifier")]
        public string Amazon_ClientKeyIdentifier { get; set; }
        public bool Amazon_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Amazon.ClientSecret")]
        public string Amazon_ClientSecret { get; set; }
        public bool Amazon_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Amazon.CallbackURI")]
        public string Amazon_CallbackURI { get; set; }




        /// <summary>
        /// Microsoft keeps the common shape; the blank line before its ClientSecret has no effect.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Microsoft.Enable")]
        public bool Microsoft_Enable { get; set; }
        public bool Microsoft_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Microsoft.ClientKeyIdentifier")]
        public string Microsoft_ClientKeyIdentifier { get; set; }
        public bool Microsoft_ClientKeyIdentifier_OverrideForStore { get; set; }


        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Microsoft.ClientSecret")]
        public string Microsoft_ClientSecret { get; set; }
        public bool Microsoft_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Microsoft.CallbackURI")]
        public string Microsoft_CallbackURI { get; set; }




        /// <summary>
        /// PayPal keeps the common shape, with no extra toggles.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.PayPal.Enable")]
        public bool PayPal_Enable { get; set; }
        public bool PayPal_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.PayPal.ClientKeyIdentifier")]
        public string PayPal_ClientKeyIdentifier { get; set; }
        public bool PayPal_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.PayPal.ClientSecret")]
        public string PayPal_ClientSecret { get; set; }
        public bool PayPal_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.PayPal.CallbackURI")]
        public string PayPal_CallbackURI { get; set; }




        /// <summary>
        /// Instagram keeps the common shape.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Instagram.Enable")]
        public bool Instagram_Enable { get; set; }
        public bool Instagram_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Instagram.ClientKeyIdentifier")]
        public string Instagram_ClientKeyIdentifier { get; set; }
        public bool Instagram_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Instagram.ClientSecret")]
        public string Instagram_ClientSecret { get; set; }
        public bool Instagram_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Instagram.CallbackURI")]
        public string Instagram_CallbackURI { get; set; }




        /// <summary>
        /// The odd capitalisation FoursQuare appears in both the property names and the resource
        /// keys, so both must be searched together when changing it.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.FoursQuare.Enable")]
        public bool FoursQuare_Enable { get; set; }
        public bool FoursQuare_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.FoursQuare.ClientKeyIdentifier")]
        public string FoursQuare_ClientKeyIdentifier { get; set; }
        public bool FoursQuare_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.FoursQuare.ClientSecret")]
        public string FoursQuare_ClientSecret { get; set; }
        public bool FoursQuare_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.FoursQuare.CallbackURI")]
        public string FoursQuare_CallbackURI { get; set; }


        /// <summary>
        /// Pinterest, GitHub and Salesforce close the provider list with the same four-field shape.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Pinterest.Enable")]
        public bool Pinterest_Enable { get; set; }
        public bool Pinterest_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Pinterest.ClientKeyIdentifier")]
        public string Pinterest_ClientKeyIdentifier { get; set; }
        public bool Pinterest_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Pinterest.ClientSecret")]
        public string Pinterest_ClientSecret { get; set; }
        public bool Pinterest_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Pinterest.CallbackURI")]
        public string Pinterest_CallbackURI { get; set; }


        /// <summary>
        /// GitHub keeps the common shape.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.GitHub.Enable")]
        public bool GitHub_Enable { get; set; }
        public bool GitHub_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.GitHub.ClientKeyIdentifier")]
        public string GitHub_ClientKeyIdentifier { get; set; }
        public bool GitHub_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.GitHub.ClientSecret")]
        public string GitHub_ClientSecret { get; set; }
        public bool GitHub_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.GitHub.CallbackURI")]
        public string GitHub_CallbackURI { get; set; }


        /// <summary>
        /// Salesforce keeps the common shape.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Salesforce.Enable")]
        public bool Salesforce_Enable { get; set; }
        public bool Salesforce_Enable_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Salesforce.ClientKeyIdentifier")]
        public string Salesforce_ClientKeyIdentifier { get; set; }
        public bool Salesforce_ClientKeyIdentifier_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Salesforce.ClientSecret")]
        public string Salesforce_ClientSecret { get; set; }
        public bool Salesforce_ClientSecret_OverrideForStore { get; set; }

        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.Salesforce.CallbackURI")]
        public string Salesforce_CallbackURI { get; set; }


        /// <summary>
        /// The plugin-wide options start here. None of them has an _OverrideForStore companion, so
        /// the model offers no per-store marker for them.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.IsActive")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Plugin-wide bool; false unless bound, since it has no initializer.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.AssociateExternalAccountWithUserByEmail")]
        public bool AssociateExternalAccountWithUserByEmail { get; set; }

        /// <summary>
        /// Free-text value with no validation attribute in this model, so any string or null binds.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.RedirectUrlAfterLogin")]
        public string RedirectUrlAfterLogin { get; set; }

        /// <summary>
        /// Unlike every other property, this name starts in lower case. C# references must use this
        /// exact spelling, and its resource key keeps the same casing.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.showDebugInfo")]
        public bool showDebugInfo { get; set; }

        /// <summary>
        /// Plain string with a localized label and no override flag.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.SerialNumber")]
        public string SerialNumber { get; set; }

        /// <summary>
        /// The only virtual member, so a record deriving from this one can override it.
        /// </summary>
        [NopResourceDisplayName("MelveVo.ExternalAuth.Social.StoreUrl")]
        public virtual string StoreUrl { get; set; }
        /// <summary>
        /// Has no NopResourceDisplayName, so this model supplies no localized label for it. It
        /// stays false unless something sets it.
        /// </summary>
        public bool IsRegisted { get; set; }
        #endregion
    }
}

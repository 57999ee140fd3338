/*
 * Carries what a storefront share view shows: the share texts, link, image, store name and URL,
 * the Facebook settings and an error text. It only inherits the nopCommerce base model and adds no
 * logic.
 */
using Nop.Web.Framework.Models;

namespace MelveVo.Plugin.Misc.ShareYourCart.Models
{
    /// <summary>
    /// Represents a Share Your Cart public model
    /// </summary>
    public record ShareYourCartModel : BaseNopModel
    {
        #region Properties

        public string ErrorMessage { get; set; }

        public string SolicitationMessage { get; set; }

        public string Title { get; set; }

        public string Url { get; set; }

        public string Image { get; set; }

        public string Description { get; set; }

        public string FaceBookAppId { get; set; }

        public bool EnabledFaceBook { get; set; }

        public string StoreUrl { get; set; }

        public string StoreName { get; set; }

        #endregion
    }
}

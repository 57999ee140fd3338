/*
 * Renders the Share Your Cart widget: when the settings say it is disabled it returns empty
 * content, otherwise it returns the fixed PublicInfo view with no model.
 */
using Microsoft.AspNetCore.Mvc;
using Nop.Web.Framework.Components;

namespace MelveVo.Plugin.Misc.ShareYourCart.Components
{
    public class ShareYourCartViewComponent : NopViewComponent
    {
        #region Fields

        private readonly ShareYourCartSettings _shareYourCartSettings;

        #endregion

        #region Ctor

        public ShareYourCartViewComponent(ShareYourCartSettings shareYourCartSettings)
        {
            _shareYourCartSettings = shareYourCartSettings;
        }

        #endregion

        #region Methods

        public IViewComponentResult Invoke(string widgetZone, object additionalData)
        {
            // widgetZone and additionalData are not read, so each zone that hosts the component
            // gets the same output.
            if (!_shareYourCartSettings.Enabled)
                return Content("");

            return View("~/Plugins/Misc.ShareYourCart/Views/PublicInfo/PublicInfo.cshtml");
        }

        #endregion
    }
}

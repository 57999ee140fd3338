/*
 * Builds a shareable summary of the current customer's shopping cart (title, link, image and
 * description) and can issue a single-use coupon as a reward for sharing it. ShareCartAsync does
 * the shared work: it loads the cart, sets ErrorMessage on the model when the cart is empty or
 * below the configured minimum, and otherwise fills the model's share fields. ShareCartIFrame
 * renders that model in a view together with a solicitation message, GetCart returns it as JSON
 * for a named network, and LoadCoupon runs it as a gate before inserting a new coupon discount.
 * Each action first checks the settings' Enabled flag, and debug logging follows showDebugInfo,
 * which is read once in the constructor.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.ShareYourCart.Helpers;
using MelveVo.Plugin.Misc.ShareYourCart.Logger;
using MelveVo.Plugin.Misc.ShareYourCart.Models;
using Microsoft.AspNetCore.Mvc;
using Nop.Core;
using Nop.Core.Domain.Directory;
using Nop.Core.Domain.Discounts;
using Nop.Core.Domain.Media;
using Nop.Core.Domain.Orders;
using Nop.Services.Catalog;
using Nop.Services.Directory;
using Nop.Services.Discounts;
using Nop.Services.Localization;
using Nop.Services.Media;
using Nop.Services.Orders;
using Nop.Services.Seo;
using Nop.Services.Tax;
using Nop.Web.Controllers;
using Nop.Web.Framework.Mvc.Filters;

 
namespace MelveVo.Plugin.Misc.ShareYourCart.Controllers
{
    /// <summary>
    /// Public storefront controller whose actions all read ShareYourCartSettings and rebuild the
    /// cart summary on every request, without caching.
    /// </summary>
    public class ShareYourCartController : BasePublicController
    {
        #region Constants

        /// <summary>
        /// Used only in LoadCoupon's trial check, where it is compared with strict "greater than",
        /// so more than ten existing prefixed discounts are needed before new coupons are refused.
        /// </summary>
        private const int DISCOUNT_COUNT_MAX = 10; //максимальное количество скидок
        private const int PRODUCTION_NAME_LENGTH_MAX = 40; //максимальная длина имени товара
 
        #endregion

        #region Services

        private readonly IProductService _productServices;
        private readonly IDiscountService _discountService;

        private readonly ICurrencyService _currencyService;
        private readonly IPictureService _pictureService;
        private readonly IOrderTotalCalculationService _orderTotalCalculationService;
        private readonly IUrlRecordService _urlRecordService;
        private readonly ITaxService _taxService;
        private readonly IShoppingCartService _shoppingCartService;
        private readonly IPriceFormatter _priceFormatter;
        private readonly ILocalizationService _localizationService;
        private readonly CurrencySettings _currencySettings;
        private readonly IWorkContext _workContext;
        private readonly IStoreContext _storeContext;
        private readonly ShareYourCartSettings _shareYourCartSettings;
        /// <summary>
        /// Copied from showDebugInfo once per controller instance, so a settings change is seen
        /// only by instances created afterwards.
        /// </summary>
        private bool _loggerFull;
        /// <summary>
        /// Built directly here rather than injected, and given the same debug flag.
        /// </summary>
        private readonly ZENDATRALogger _logger;

        #endregion
        #region  Constructors

        public ShareYourCartController(IProductService productService,
            IDiscountService discountService,
            ICurrencyService currencyService,
            IPictureService pictureService,
            IOrderTotalCalculationService orderTotalCalculationService,
            IUrlRecordService urlRecordService,
            ITaxService taxService,
            IShoppingCartService shoppingCartService,
            IPriceFormatter priceFormatter,
            ILocalizationService localizationService,
            CurrencySettings currencySettings,
            IWorkContext workContext,
            IStoreContext storeContext,
            ShareYourCartSettings shareYourCartSettings)
        {
            this._productServices = productService;
            this._discountService = discountService;
            this._currencyService = currencyService;
            this._pictureService = pictureService;
            this._orderTotalCalculationService = orderTotalCalculationService;
            this._urlRecordService = urlRecordService;
            this._taxService = taxService;
            this._shoppingCartService = shoppingCartService;
            this._priceFormatter = priceFormatter;
            this._localizationService = localizationService;
            this._currencySettings = currencySettings;
            this._workContext = workContext;
            this._storeContext = storeContext;
            this._shareYourCartSettings = shareYourCartSettings;

            _loggerFull = _shareYourCartSettings.showDebugInfo;
            _logger = new ZENDATRALogger(_loggerFull);
        }

        #endregion
        #region Logger

        /// <summary>
        /// Forwards to the logger only when debug output is on; the actions also test _loggerFull
        /// before building their messages, so this check is a second guard.
        /// </summary>
        private async Task LogMessageAsync(string message)
        {
            if (_loggerFull)
            {
                await _logger.LogMessageAsync(message);
            }
        }

        #endregion Logger
        #region GetCouponCode

        /// <summary>
        /// Returns its input followed by one space; ShareCartAsync uses it to separate the product
        /// line from the product URL inside the description.
        /// </summary>
        private string GetCouponCode(string message)
        {
       
            return message + " ";
        }
        /// <summary>
        /// The default Guid string is 36 characters, so the cut always happens and keeps eight hex
        /// digits, a hyphen and four hex digits, e.g. "3f2b9c1e-7a4d".
        /// </summary>
        private string GetCouponCode()
        {
            int couponCodeLength = 13;
            string couponCode = Guid.NewGuid().ToString();
            if (couponCode.Length > couponCodeLength)
            {
                couponCode = couponCode.Substring(0, couponCodeLength);
            }
            return couponCode;
        }
        #endregion GetCouponCode
  
        #region ShareCart

        /// <summary>
        /// Fills the given model in place: callers detect failure by a non-blank ErrorMessage, and
        /// only on success are Title, Url, Image and Description set. A model that arrives with an
        /// ErrorMessage already set gets no share fields, so each caller passes a fresh model.
        /// </summary>
        private async Task ShareCartAsync(ShareYourCartModel model)
        {
            //Возвращает название корзины с учетом ограниечений длины
            //Возвращает описание корзины с учетом 10000 символьного ограничения

            //Идентификаттор потребителя - совпадает с идентификтором потребителя задавшего запрос
            var customer = await _workContext.GetCurrentCustomerAsync();

            //Текущий интернет магазин (запрос, который подгружает сам интернет магазин, в котором находится это запрос)
            var currentStore = await _storeContext.GetCurrentStoreAsync();
            //Текущий рабочий язык
            var workingLanguage = await _workContext.GetWorkingLanguageAsync();

            //Запрос корзины, которую мы планируем расшарить
            var cart = await _shoppingCartService.GetShoppingCartAsync(customer, ShoppingCartType.ShoppingCart, currentStore.Id);

            //Если корзина, которую мы будем расшаривать - пустая, то выводим сообщение о невозможности расшарить такую корзину
            if (!cart.Any())
            {
                // An empty cart skips the minimum-amount check entirely.
                model.ErrorMessage = "Вы не можете поделиться корзинкой, которая пустая";
            }
            else if (_shareYourCartSettings.MinimumCartAmount > 0)
            {
                //Если сумма всех корзин меньше, чем  минимальная сумма корзин выводим сообщение об невозможности расшарить корзину, когда 
                // сумма в корзине меньше, чем разрешено
                var cartSubTotal = await _orderTotalCalculationService.GetShoppingCartSubTotalAsync(cart, false);
                // Compares the third item of the subtotal tuple, computed with includingTax false,
                // against the minimum; e.g. a minimum of 50 and a subtotal of 40 yields the error.
                if (cartSubTotal.Item3 < _shareYourCartSettings.MinimumCartAmount)
                {
                    //получаем сообщение беруя из ресурсов сообщение и форматируя в нужное соответствие с конфигурации
                    var errorMessageTemplate = await _localizationService.GetResourceAsync("MelveVo.ShareYourCart.MinimumCart");
                    var priceFormat = await _priceFormatter.FormatPriceAsync(_shareYourCartSettings.MinimumCartAmount, true, false);

                    // The resource text is used as a format template with the formatted minimum as
                    // argument {0}; a template that refers to any other index throws
                    // FormatException here.
                    var errorMessage = string.Format(errorMessageTemplate, priceFormat);
                    model.ErrorMessage = errorMessage;
                }
            }

            //проверяем, что модель не делигируется дальше по причине ошибки
            if (string.IsNullOrWhiteSpace(model.ErrorMessage))
            {
                // storeUrl keeps its trailing slash for the title placeholder and the fallback
                // link, while storeUrlWithSlesh is used to join paths.
                string storeUrl = currentStore.Url;
                string storeUrlWithSlesh = storeUrl;


                //магазин создашего корзины
                if (!String.IsNullOrWhiteSpace(storeUrl) && storeUrl.EndsWith("/"))
                {
                    // Removes exactly one trailing slash, so joining with "/" and a route whose
                    // leading slashes are trimmed gives a single separator.
                    storeUrlWithSlesh = storeUrl.Substring(0, storeUrl.Length - 1);
                }

                // These start empty and are filled from the first product that yields each value;
                // later products do not overwrite them.
                string imageurl = "";
                string productUrl = "";
                string productName = "";

                //статическая картинка
                if (_shareYourCartSettings.PictureType == PictureTypeAdjustment.Static)
                {
                    // Setting the URL before the loop also disables the per-product picture
                    // lookup, which runs only while imageurl is blank and the type is not Static.
                    imageurl = _shareYourCartSettings.ImageUrl;
                }

                //подготавливаем генератор строк StringBuilder для описания корзины
                StringBuilder desription_builder = new StringBuilder();
                // Only the first three cart lines contribute; a line whose product does not load
                // is skipped but still counts toward the three.
                foreach (var item in cart.Take(3))
                {
                    var product = await _productServices.GetProductByIdAsync(item.ProductId);
                    if (product != null)
                    {
                        // Places "; " between product entries, never before the first one.
                        if (desription_builder.Length > 0)
                        {
                            desription_builder.Append("; ");
                        }

                        // The label is fixed text, not a localized resource; only the product name
                        // is localized.
                        string name = string.Format("{0}: {1}", "Наименование", await _localizationService.GetLocalizedAsync(product, x => x.Name));
                        //если включено отображение цены продукта в корзине - то отображаем
                        if (_shareYourCartSettings.ShowProductPrice && !product.CallForPrice)
                        {
                            //getting unit price
                            var unitPrice = await _shoppingCartService.GetUnitPriceAsync(item, false);
                            (var productPrice, var _) = await _taxService.GetProductPriceAsync(product, unitPrice.unitPrice);

                            var discountAmountBase = productPrice;
                            var discountAmount = await _currencyService.ConvertFromPrimaryStoreCurrencyAsync(discountAmountBase, await _workContext.GetWorkingCurrencyAsync());
                            var discountAmountString = await _priceFormatter.FormatPriceAsync(discountAmount);

                            name += string.Format(", {0}: {1}", "Цена", discountAmountString);
                        }

                        // The product entry is followed by a space and then its URL, so each entry
                        // reads "name[, price] url".
                        desription_builder.Append(GetCouponCode(name));

                        //описание товара находится на странице http://.../productUrl
                        string productUrl_block = string.Format("{0}/{1}",
                            storeUrlWithSlesh,
                            Url.RouteUrl("Product", new { SeName = await _urlRecordService.GetSeNameAsync(product) }).TrimStart('/'));
                        desription_builder.Append(GetCouponCode(productUrl_block));

                        //если параметр типа картинки не статический или пустой, то 
                        if (_shareYourCartSettings.PictureType != PictureTypeAdjustment.Static && String.IsNullOrWhiteSpace(imageurl))
                        {
                            // Loads at most one picture for the product of the first cart line and
                            // uses its URL; this repeats on later items only while imageurl stays
                            // blank.
                            var pictures = await _pictureService.GetPicturesByProductIdAsync(cart[0].ProductId, 1);
                            var defaultProductPicture = pictures.FirstOrDefault();
                            if (defaultProductPicture != null)
                            {
                                imageurl = await _pictureService.GetPictureUrlAsync(defaultProductPicture.Id, 0, true, storeLocation: null, PictureType.Entity);
                            }
                        }

                        // Keeps the first loaded product's name for the %%cart.product.name%%
                        // placeholder.
                        if (String.IsNullOrWhiteSpace(productName))
                        {
                            productName = await _localizationService.GetLocalizedAsync(product, x => x.Name);
                        }

                        // Keeps the first loaded product's URL as the shared link.
                        if (String.IsNullOrWhiteSpace(productUrl))
                        {
                            //генерация url описания
                            productUrl = string.Format("{0}/{1}", storeUrlWithSlesh,
                                Url.RouteUrl("Product", new { SeName = await _urlRecordService.GetSeNameAsync(product) }).TrimStart('/'));
                        }
                    }
                }
                // "..." is always appended, even when the cart has fewer than three lines.
                desription_builder.Append("...");

                //Ограничения по длине
                if (desription_builder.Length > 10000)
                {
                    // Truncation can cut an entry mid-word and drop the trailing "..."; e.g. a
                    // 10,250-character builder loses its last 250 characters.
                    desription_builder.Length = 10000;
                }

                // Формируем заголовок корзины для передачи варианта расшаривания
                var title = (await _localizationService.GetLocalizedSettingAsync(_shareYourCartSettings, x => x.Title, workingLanguage.Id, currentStore.Id)) ?? "";
                if (!String.IsNullOrWhiteSpace(title))
                {
                    title = title.Replace("%%store.name%%", currentStore.Name);
                    title = title.Replace("%%store.url%%", storeUrl);
                    // If no product loaded, productName is still empty and the placeholder is
                    // replaced with nothing.
                    title = title.Replace("%%cart.product.name%%", productName);
                }

                if (String.IsNullOrWhiteSpace(productUrl))
                {
                    // Falls back to the store's own URL when no product produced a link.
                    productUrl = storeUrl;
                }

                //модель данных с текстом расшаривания
                model.Title = (title ?? "").Replace('\"', '\''); ;
                model.Url = productUrl;
                model.Image = imageurl;
                model.Description = desription_builder.Replace('\"', '\'').ToString();
            }
        }

        #endregion

        #region Action Methods

   

        /// <summary>
        /// Checks run in a fixed order: disabled plugin, no bonus configured, trial limit, then the
        /// cart gate, and only after all of them pass is a discount created.
        /// </summary>
        [HttpPost]
        public async Task<IActionResult> LoadCoupon(string networkname)
        {
            if (_loggerFull)
            {
                await LogMessageAsync($"Requested coupon equivalent cart for network {networkname}.");
            }
            //проверяем, явлется ли сервис активным; если нет, возвращаем сообщение об этом открытым
            if (!_shareYourCartSettings.Enabled)
            {
                // The disabled response uses error, errormessage and couponcode keys instead of
                // the success key used by the other responses.
                return Json(new
                {
                    error = false,
                    errormessage = "Плугин используется в другом месте!",
                    couponcode = ""
                });
            }

            //если бонус не задан - возвращаем положительный результат
            if (_shareYourCartSettings.BonusType == BonusTypeAdjustment.None)
            {
                // With no bonus configured the call reports success but returns no coupon code and
                // creates no discount.
                return Json(new { success = true });
            }

            // Будет показано ограничение в бесплатной версии.
            if (!new TestDataPlugin().IsRegisted)
            {
                // When IsRegisted is false, counts order-subtotal discounts whose names carry the
                // prefix this action gives its own coupons; with 10 existing ones another is still
                // created, while 11 or more refuse it.
                var discounts = await _discountService.GetAllDiscountsAsync(DiscountType.AssignedToOrderSubTotal);
                if (discounts.Count(d => d.Name.StartsWith("FoxNet|")) > DISCOUNT_COUNT_MAX)
                {
                    var errormessage = await _localizationService.GetResourceAsync("MelveVo.ShareYourCart.Trial.Description");
                    return Json(new
                    {
                        success = false,
                        errormessage
                    });
                }
            }
            //купон дается только на корзину, которой можно поделиться: не пустую и не меньше минимальной суммы
            var cartModel = new ShareYourCartModel();
            // Rebuilding the share model here means a coupon is only issued for a cart that passes
            // the same empty and minimum checks as the share frame.
            await ShareCartAsync(cartModel);
            if (!String.IsNullOrWhiteSpace(cartModel.ErrorMessage))
            {
                return Json(new
                {
                    success = false,
                    errormessage = cartModel.ErrorMessage
                });
            }

            //обнуляем переменную промоакции
            string discountCode = "";
            //проверяем используется ли префикс и суффикс для промо кодов и если они присутствуют - формируем структуру с их использованием
            //(не обязательтный) префикс и (не обязательтный) суффикс
            discountCode = GetCouponCode();
            if (!string.IsNullOrWhiteSpace(_shareYourCartSettings.CouponPrefix))
            {
                discountCode = _shareYourCartSettings.CouponPrefix + discountCode;
            }
            if (!string.IsNullOrWhiteSpace(_shareYourCartSettings.CouponSufix))
            {
                discountCode = discountCode + _shareYourCartSettings.CouponSufix;
            }

            DateTime? endDate = null;
            // The expiry is counted in days from the current UTC time; zero or a negative value
            // leaves the coupon without an end date.
            if (_shareYourCartSettings.CouponExpiryTime > 0)
            {
                endDate = DateTime.UtcNow.AddDays(_shareYourCartSettings.CouponExpiryTime);
            }

            //Формируем ссылку на дискаунт:
            //Формат имени "FoxNet|Имя соц. сети"
            var discount = new Nop.Core.Domain.Discounts.Discount()
            {
                Name = string.Format("FoxNet|{0}", networkname),
                DiscountType = DiscountType.AssignedToOrderSubTotal,
                UsePercentage = _shareYourCartSettings.BonusType == BonusTypeAdjustment.Percent,
                DiscountPercentage = _shareYourCartSettings.DiscountPercentage,
                DiscountAmount = _shareYourCartSettings.DiscountAmount,
                StartDateUtc = null,
                EndDateUtc = endDate,
                RequiresCouponCode = true,
                CouponCode = discountCode,
                DiscountLimitation = DiscountLimitationType.NTimesOnly,
                LimitationTimes = 1,
            };

            // Each successful call inserts a new discount record, which also raises the count used
            // by the trial check.
            await _discountService.InsertDiscountAsync(discount);

            return Json(new { success = true, couponCode = discountCode });
        }

        /// <summary>
        /// Returns an empty response, not an error, when the plugin is disabled, so the frame
        /// simply shows nothing.
        /// </summary>
        [HttpsRequirement]
        public async Task<IActionResult> ShareCartIFrame()
        {
            if (_loggerFull)
            {
                await LogMessageAsync("Share cart frame is requested.");
            }

            if (!_shareYourCartSettings.Enabled)
            {
                return new EmptyResult();
            }

            ShareYourCartModel model = new ShareYourCartModel();

            string bonusText = "";
            // Builds the text for %%discount.amount%%: Percent gives e.g. 15 → "15%", Amount gives
            // e.g. 5 → "5 " followed by the primary store currency code, and None gives "". N0
            // rounds to whole numbers and adds group separators for the current culture.
            switch (_shareYourCartSettings.BonusType)
            {
                case BonusTypeAdjustment.Percent:
                    var discount_percentage = _shareYourCartSettings.DiscountPercentage;
                    bonusText = string.Format("{0}{1}", discount_percentage.ToString("N0"), "%");
                    break;
                case BonusTypeAdjustment.Amount:
                    var discountamount = _shareYourCartSettings.DiscountAmount;
                    var discountamountstring = discountamount.ToString("N0");
                    var pc =await _currencyService.GetCurrencyByIdAsync(_currencySettings.PrimaryStoreCurrencyId);
                    bonusText = string.Format("{0} {1}", discountamountstring, pc.CurrencyCode);
                    break;
                case BonusTypeAdjustment.None:
                    bonusText = "";
                    break;
            }

            var currentstore =await _storeContext.GetCurrentStoreAsync();

            // The solicitation message is read for the working language and current store.
            model.SolicitationMessage = await _localizationService.GetLocalizedSettingAsync(_shareYourCartSettings, x => x.SolicitationMessage, (await _workContext.GetWorkingLanguageAsync()).Id,
                currentstore.Id);

            if (!String.IsNullOrWhiteSpace(model.SolicitationMessage))
            {
                model.SolicitationMessage = model.SolicitationMessage.Replace("%%discount.amount%%",
                    bonusText);
            }

            model.FaceBookAppId = _shareYourCartSettings.FaceBookAppId;
            model.EnabledFaceBook = _shareYourCartSettings.EnabledFaceBook;

            model.StoreUrl = currentstore.Url;
            model.StoreName = currentstore.Name;

            // The view is rendered even when ShareCartAsync sets ErrorMessage, so the message
            // reaches the page instead of the share fields.
            await ShareCartAsync(model);

            // The view path comes from ResolveViewPathHelper called with "Account".
            var view_cart = await ResolveViewPathHelper.GetViewPathAsync("Account");

            return View(view_cart, model);
        }

        /// <summary>
        /// Returns the share fields as JSON with the network name echoed back; nothing here creates
        /// a discount.
        /// </summary>
        [HttpPost]
        [HttpsRequirement]
        public async Task<IActionResult> GetCart(string networkname)
        {
            if (_loggerFull)
            {
                await LogMessageAsync(String.Format("Goods frames for cart are requested by {0}.", networkname));
            }

            //проверка: активен ли плугин
            //если нет - то в ответ выводиться json с полем errormessage, где ошибка текста в секции
            //плугин используется в другом месте
            if (!_shareYourCartSettings.Enabled)
            {
                return Json(new
                {
                    error = false,
                    errormessage = "Плугин используется в другом месте!",
                    couponcode = ""
                });
            }


            var model = new ShareYourCartModel();

            await ShareCartAsync(model);

            if (String.IsNullOrWhiteSpace(model.ErrorMessage))
            {
                return Json(new
                {
                    success = true,
                    networkname,

                    title = model.Title,
                    url = model.Url,
                    image = model.Image,
                    description = model.Description

                });
            }
            else
            {
                // The failure response carries the error text in both errormessage and couponcode,
                // with error set to false and no success key.
                return Json(new
                {
                    error = false,
                    errormessage = model.ErrorMessage,
                    couponcode = model.ErrorMessage

                });
            }
        }

        #endregion
    }

}

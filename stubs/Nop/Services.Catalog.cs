// Stand-in for the host platform's catalog, cart, discount, currency, price, picture, SEO and tax services.
using System.Globalization;
using System.Text.RegularExpressions;
using Nop.Core;
using Nop.Core.Domain.Catalog;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Directory;
using Nop.Core.Domain.Discounts;
using Nop.Core.Domain.Media;
using Nop.Core.Domain.Orders;
using Nop.Data;
using Nop.Services.Configuration;

namespace Nop.Services.Catalog
{
    public interface IProductService
    {
        Task<Product> GetProductByIdAsync(int productId);
        Task<Product> GetProductBySeNameAsync(string seName);
    }

    public class ProductService : IProductService
    {
        private readonly IRepository<Product> _productRepository;

        public ProductService(IRepository<Product> productRepository)
        {
            _productRepository = productRepository;
        }

        public Task<Product> GetProductByIdAsync(int productId) => _productRepository.GetByIdAsync(productId);

        public Task<Product> GetProductBySeNameAsync(string seName) => _productRepository.Table.FirstOrDefaultAsync(p => p.SeName == seName);
    }

    public interface IPriceFormatter
    {
        Task<string> FormatPriceAsync(decimal price);
        Task<string> FormatPriceAsync(decimal price, bool showCurrency, bool showTax);
    }

    /// <summary>Formats an amount in the working currency's culture</summary>
    public class PriceFormatter : IPriceFormatter
    {
        private readonly IWorkContext _workContext;

        public PriceFormatter(IWorkContext workContext)
        {
            _workContext = workContext;
        }

        public Task<string> FormatPriceAsync(decimal price) => FormatPriceAsync(price, true, false);

        /// <summary>
        /// showTax is ignored, and the text comes only from the culture's N2 or C format.
        /// nopCommerce's PriceFormatter also applies a currency's custom formatting, and it appends
        /// a tax suffix when showTax is true.
        /// </summary>
        public async Task<string> FormatPriceAsync(decimal price, bool showCurrency, bool showTax)
        {
            var currency = await _workContext.GetWorkingCurrencyAsync();
            var culture = string.IsNullOrEmpty(currency?.DisplayLocale) ? CultureInfo.InvariantCulture : new CultureInfo(currency.DisplayLocale);
            var text = price.ToString("N2", culture);
            if (showCurrency && currency != null)
                text = string.IsNullOrEmpty(currency.DisplayLocale) ? $"{text} {currency.CurrencyCode}" : price.ToString("C", culture);
            return text;
        }
    }
}

namespace Nop.Services.Directory
{
    public interface ICurrencyService
    {
        Task<Currency> GetCurrencyByIdAsync(int currencyId);
        Task<decimal> ConvertFromPrimaryStoreCurrencyAsync(decimal amount, Currency targetCurrency);
    }

    public class CurrencyService : ICurrencyService
    {
        private readonly IRepository<Currency> _currencyRepository;
        private readonly ISettingService _settingService;

        public CurrencyService(IRepository<Currency> currencyRepository, ISettingService settingService)
        {
            _currencyRepository = currencyRepository;
            _settingService = settingService;
        }

        public Task<Currency> GetCurrencyByIdAsync(int currencyId) => _currencyRepository.GetByIdAsync(currencyId);

        public async Task<decimal> ConvertFromPrimaryStoreCurrencyAsync(decimal amount, Currency targetCurrency)
        {
            var primary = await GetCurrencyByIdAsync((await _settingService.LoadSettingAsync<CurrencySettings>()).PrimaryStoreCurrencyId);
            if (primary == null || targetCurrency == null || primary.Id == targetCurrency.Id || primary.Rate == 0)
                return amount;
            return amount / primary.Rate * targetCurrency.Rate;
        }
    }
}

namespace Nop.Services.Tax
{
    public interface ITaxService
    {
        Task<(decimal price, decimal taxRate)> GetProductPriceAsync(Product product, decimal price);
    }

    /// <summary>The stand-in shop charges no tax: prices stay as they are, at a rate of 0</summary>
    public class TaxService : ITaxService
    {
        /// <summary>
        /// The rate is fixed at 0 whatever the product, whereas nopCommerce gets the rate from the
        /// active tax provider.
        /// </summary>
        public Task<(decimal price, decimal taxRate)> GetProductPriceAsync(Product product, decimal price) => Task.FromResult((price, 0m));
    }
}

namespace Nop.Services.Discounts
{
    public interface IDiscountService
    {
        Task<IList<Discount>> GetAllDiscountsAsync(DiscountType? discountType = null, string couponCode = null);
        Task InsertDiscountAsync(Discount discount);
    }

    public class DiscountService : IDiscountService
    {
        private readonly IRepository<Discount> _discountRepository;

        public DiscountService(IRepository<Discount> discountRepository)
        {
            _discountRepository = discountRepository;
        }

        public Task<IList<Discount>> GetAllDiscountsAsync(DiscountType? discountType = null, string couponCode = null) =>
            _discountRepository.GetAllAsync(q => q.Where(d => (discountType == null || d.DiscountType == discountType) && (couponCode == null || d.CouponCode == couponCode)));

        public Task InsertDiscountAsync(Discount discount) => _discountRepository.InsertAsync(discount);
    }
}

namespace Nop.Services.Orders
{
    public interface IShoppingCartService
    {
        Task<IList<ShoppingCartItem>> GetShoppingCartAsync(Customer customer, ShoppingCartType? shoppingCartType = null, int storeId = 0);
        Task<(decimal unitPrice, decimal discountAmount, List<Discount> appliedDiscounts)> GetUnitPriceAsync(ShoppingCartItem shoppingCartItem, bool includeDiscounts);
        Task<(decimal subTotal, decimal discountAmount, List<Discount> appliedDiscounts, int? maximumDiscountQty)> GetSubTotalAsync(ShoppingCartItem shoppingCartItem, bool includeDiscounts);
    }

    public class ShoppingCartService : IShoppingCartService
    {
        private readonly IRepository<ShoppingCartItem> _cartRepository;
        private readonly IRepository<Product> _productRepository;

        public ShoppingCartService(IRepository<ShoppingCartItem> cartRepository, IRepository<Product> productRepository)
        {
            _cartRepository = cartRepository;
            _productRepository = productRepository;
        }

        public Task<IList<ShoppingCartItem>> GetShoppingCartAsync(Customer customer, ShoppingCartType? shoppingCartType = null, int storeId = 0) =>
            _cartRepository.GetAllAsync(q => q.Where(i => i.CustomerId == customer.Id
                && (shoppingCartType == null || i.ShoppingCartType == shoppingCartType)
                && (storeId == 0 || i.StoreId == storeId)).OrderBy(i => i.Id));

        /// <summary>
        /// includeDiscounts is ignored, and the unit price is the product's Price alone, or 0 when
        /// the product is missing. nopCommerce also adds attribute price adjustments, tier prices
        /// and applicable discounts.
        /// </summary>
        public async Task<(decimal unitPrice, decimal discountAmount, List<Discount> appliedDiscounts)> GetUnitPriceAsync(ShoppingCartItem shoppingCartItem, bool includeDiscounts)
        {
            var product = await _productRepository.GetByIdAsync(shoppingCartItem.ProductId);
            return (product?.Price ?? 0m, 0m, new List<Discount>());
        }

        public async Task<(decimal subTotal, decimal discountAmount, List<Discount> appliedDiscounts, int? maximumDiscountQty)> GetSubTotalAsync(ShoppingCartItem shoppingCartItem, bool includeDiscounts)
        {
            var (unitPrice, _, discounts) = await GetUnitPriceAsync(shoppingCartItem, includeDiscounts);
            return (unitPrice * shoppingCartItem.Quantity, 0m, discounts, null);
        }
    }

    public interface IOrderTotalCalculationService
    {
        Task<(decimal discountAmount, List<Discount> appliedDiscounts, decimal subTotalWithoutDiscount, decimal subTotalWithDiscount)> GetShoppingCartSubTotalAsync(IList<ShoppingCartItem> cart, bool includingTax);
    }

    /// <summary>Cart subtotal as the sum of its items; the stand-in applies no order discounts and no tax</summary>
    public class OrderTotalCalculationService : IOrderTotalCalculationService
    {
        private readonly IShoppingCartService _shoppingCartService;

        public OrderTotalCalculationService(IShoppingCartService shoppingCartService)
        {
            _shoppingCartService = shoppingCartService;
        }

        public async Task<(decimal discountAmount, List<Discount> appliedDiscounts, decimal subTotalWithoutDiscount, decimal subTotalWithDiscount)> GetShoppingCartSubTotalAsync(IList<ShoppingCartItem> cart, bool includingTax)
        {
            var subTotal = 0m;
            foreach (var item in cart)
                subTotal += (await _shoppingCartService.GetSubTotalAsync(item, false)).subTotal;
            return (0m, new List<Discount>(), subTotal, subTotal);
        }
    }
}

namespace Nop.Services.Media
{
    public interface IPictureService
    {
        Task<Picture> GetPictureByIdAsync(int pictureId);
        Task<IList<Picture>> GetPicturesByProductIdAsync(int productId, int recordsToReturn = 0);
        Task<string> GetPictureUrlAsync(int pictureId, int targetSize = 0, bool showDefaultPicture = true, string storeLocation = null, PictureType defaultPictureType = PictureType.Entity);
        Task<Picture> InsertPictureAsync(byte[] pictureBinary, string mimeType, string seoFilename, string altAttribute = null, string titleAttribute = null, bool isNew = true);
    }

    /// <summary>Pictures kept in the database and served by the host at images/{id}</summary>
    public class PictureService : IPictureService
    {
        private readonly IRepository<Picture> _pictureRepository;
        private readonly IRepository<ProductPicture> _productPictureRepository;
        private readonly IWebHelper _webHelper;

        public PictureService(IRepository<Picture> pictureRepository, IRepository<ProductPicture> productPictureRepository, IWebHelper webHelper)
        {
            _pictureRepository = pictureRepository;
            _productPictureRepository = productPictureRepository;
            _webHelper = webHelper;
        }

        public Task<Picture> GetPictureByIdAsync(int pictureId) => _pictureRepository.GetByIdAsync(pictureId);

        public async Task<IList<Picture>> GetPicturesByProductIdAsync(int productId, int recordsToReturn = 0)
        {
            var links = await _productPictureRepository.GetAllAsync(q => q.Where(pp => pp.ProductId == productId).OrderBy(pp => pp.DisplayOrder).ThenBy(pp => pp.Id));
            var result = new List<Picture>();
            foreach (var link in recordsToReturn > 0 ? links.Take(recordsToReturn) : links)
                result.Add(await _pictureRepository.GetByIdAsync(link.PictureId));
            return result.Where(p => p != null).ToList();
        }

        /// <summary>
        /// targetSize and defaultPictureType are ignored, so every size gives the same URL.
        /// nopCommerce builds a URL to a thumbnail resized to the target size.
        /// </summary>
        public async Task<string> GetPictureUrlAsync(int pictureId, int targetSize = 0, bool showDefaultPicture = true, string storeLocation = null, PictureType defaultPictureType = PictureType.Entity)
        {
            var picture = await GetPictureByIdAsync(pictureId);
            if (picture == null && !showDefaultPicture)
                return string.Empty;
            return $"{storeLocation ?? _webHelper.GetStoreLocation()}images/{(picture == null ? "default" : picture.Id.ToString(CultureInfo.InvariantCulture))}";
        }

        /// <summary>
        /// altAttribute, titleAttribute and isNew are ignored here, whereas nopCommerce stores them
        /// on the new picture.
        /// </summary>
        public async Task<Picture> InsertPictureAsync(byte[] pictureBinary, string mimeType, string seoFilename, string altAttribute = null, string titleAttribute = null, bool isNew = true)
        {
            var picture = new Picture { BinaryData = pictureBinary, MimeType = mimeType, SeoFilename = seoFilename };
            await _pictureRepository.InsertAsync(picture);
            return picture;
        }
    }
}

namespace Nop.Services.Seo
{
    public interface IUrlRecordService
    {
        Task<string> GetSeNameAsync<T>(T entity) where T : BaseEntity;
    }

    /// <summary>A product's search-engine name is its SeName, or its name made URL-safe</summary>
    public class UrlRecordService : IUrlRecordService
    {
        public static string GetSeName(string name) =>
            Regex.Replace((name ?? string.Empty).Trim().ToLowerInvariant(), "[^a-z0-9]+", "-").Trim('-');

        /// <summary>
        /// Only products get a slug here, taken from their SeName or their name. Any other entity
        /// gets its Id. nopCommerce reads the active slug of any entity from its URL records
        /// instead.
        /// </summary>
        public Task<string> GetSeNameAsync<T>(T entity) where T : BaseEntity => Task.FromResult(entity switch
        {
            Product product => string.IsNullOrEmpty(product.SeName) ? GetSeName(product.Name) : product.SeName,
            _ => entity.Id.ToString(CultureInfo.InvariantCulture)
        });
    }
}

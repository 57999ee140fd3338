// Stand-in for the host platform's public pages: plain shells that render the public widget zones.
using System.Security.Claims;
using Host.Models;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Mvc;
using Nop.Core;
using Nop.Core.Domain.Catalog;
using Nop.Core.Domain.Orders;
using Nop.Data;
using Nop.Services.Catalog;
using Nop.Services.Customers;
using Nop.Services.Media;
using Nop.Services.Orders;
using Nop.Web.Framework;

namespace Host.Controllers;

public class HomeController : Controller
{
    private readonly IRepository<Product> _productRepository;

    public HomeController(IRepository<Product> productRepository)
    {
        _productRepository = productRepository;
    }

    public async Task<IActionResult> Index() => View(await _productRepository.GetAllAsync(q => q.Where(p => p.Published)));
}

public class ProductController : Controller
{
    private readonly IProductService _productService;

    public ProductController(IProductService productService)
    {
        _productService = productService;
    }

    /// <summary>
    /// Only a missing product gives 404 here, whereas nopCommerce's ProductDetails also turns away
    /// deleted products and, for customers without the preview permission, unpublished ones.
    /// </summary>
    public async Task<IActionResult> ProductDetails(string seName)
    {
        var product = await _productService.GetProductBySeNameAsync(seName);
        return product == null ? NotFound() : View(product);
    }
}

public class ShoppingCartController : Controller
{
    private readonly IWorkContext _workContext;
    private readonly IStoreContext _storeContext;
    private readonly IShoppingCartService _shoppingCartService;
    private readonly IProductService _productService;
    private readonly IPriceFormatter _priceFormatter;
    private readonly Nop.Services.Shipping.IShippingService _shippingService;
    private readonly Nop.Services.Directory.ICountryService _countryService;
    private readonly Nop.Services.Directory.IStateProvinceService _stateProvinceService;

    public ShoppingCartController(IWorkContext workContext, IStoreContext storeContext, IShoppingCartService shoppingCartService, IProductService productService, IPriceFormatter priceFormatter,
        Nop.Services.Shipping.IShippingService shippingService, Nop.Services.Directory.ICountryService countryService, Nop.Services.Directory.IStateProvinceService stateProvinceService)
    {
        _workContext = workContext;
        _storeContext = storeContext;
        _shoppingCartService = shoppingCartService;
        _productService = productService;
        _priceFormatter = priceFormatter;
        _shippingService = shippingService;
        _countryService = countryService;
        _stateProvinceService = stateProvinceService;
    }

    /// <summary>The cart; with a destination (country, state, ZIP code) it also estimates shipping: the options of the active shipping-rate methods</summary>
    [Route("cart")]
    public async Task<IActionResult> Cart(Nop.Core.Domain.Common.Address estimate)
    {
        var store = await _storeContext.GetCurrentStoreAsync();
        var cart = await _shoppingCartService.GetShoppingCartAsync(await _workContext.GetCurrentCustomerAsync(), ShoppingCartType.ShoppingCart, store.Id);
        var model = new CartModel();
        foreach (var item in cart)
        {
            var product = await _productService.GetProductByIdAsync(item.ProductId);
            var (subTotal, _, _, _) = await _shoppingCartService.GetSubTotalAsync(item, false);
            model.Lines.Add(new CartLine(product?.Name, item.Quantity, await _priceFormatter.FormatPriceAsync(subTotal)));
        }
        model.Estimate = estimate;
        model.Countries = await _countryService.GetAllCountriesAsync();
        model.States = await _stateProvinceService.GetStateProvincesAsync();
        if (estimate.CountryId.HasValue && !string.IsNullOrWhiteSpace(estimate.ZipPostalCode))
        {
            var response = await _shippingService.GetShippingOptionsAsync(cart, estimate, store.Id);
            foreach (var option in response.ShippingOptions)
                model.ShippingOptions.Add(new CartShippingOption(option.Name, option.Description, await _priceFormatter.FormatPriceAsync(option.Rate)));
            model.ShippingErrors = response.Errors;
        }
        return View(model);
    }
}

public class CustomerController : Controller
{
    private readonly ICustomerService _customerService;

    public CustomerController(ICustomerService customerService)
    {
        _customerService = customerService;
    }

    [HttpGet("login", Name = "Login")]
    public IActionResult Login(string returnUrl) => View(new LoginModel { ReturnUrl = returnUrl });

    [HttpPost("login")]
    [ValidateAntiForgeryToken]
    public async Task<IActionResult> Login(LoginModel model)
    {
        var customer = await _customerService.GetCustomerByEmailAsync(model.Email);
        // The password is compared as plain text with the customer row here, whereas nopCommerce
        // checks it through its customer registration service, which also handles hashed and
        // encrypted password formats.
        if (customer is not { Active: true, Deleted: false } || string.IsNullOrEmpty(customer.Password) || customer.Password != model.Password)
        {
            model.Error = "The e-mail or the password is wrong.";
            return View(model);
        }
        var identity = new ClaimsIdentity(new[] { new Claim(NopAuthenticationDefaults.CustomerGuidClaimType, customer.CustomerGuid.ToString()) }, NopAuthenticationDefaults.AuthenticationScheme);
        await HttpContext.SignInAsync(NopAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));
        return LocalRedirect(Url.IsLocalUrl(model.ReturnUrl) ? model.ReturnUrl : "/");
    }

    [Route("logout")]
    public async Task<IActionResult> Logout()
    {
        await HttpContext.SignOutAsync(NopAuthenticationDefaults.AuthenticationScheme);
        return LocalRedirect("/");
    }
}

public class PictureController : Controller
{
    private readonly IPictureService _pictureService;

    public PictureController(IPictureService pictureService)
    {
        _pictureService = pictureService;
    }

    [HttpGet("images/{id:int}")]
    public async Task<IActionResult> Image(int id)
    {
        var picture = await _pictureService.GetPictureByIdAsync(id);
        return picture?.BinaryData == null ? NotFound() : File(picture.BinaryData, picture.MimeType);
    }
}

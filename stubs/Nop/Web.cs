// Stand-in for the host platform's web framework (Nop.Web.Framework, Nop.Web): controller and view-component bases,
// filters, models, the request-bound contexts, the admin menu and widget zones.
using System.ComponentModel;
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Directory;
using Nop.Core.Domain.Localization;
using Nop.Core.Domain.Stores;
using Nop.Core.Domain.Vendors;
using Nop.Core.Infrastructure;
using Nop.Data;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Customers;
using Nop.Services.Localization;
using Nop.Services.Security;
using Nop.Services.Stores;
using Nop.Web.Framework.Models;

namespace Nop.Web.Framework
{
    public static class AreaNames
    {
        public const string Admin = "Admin";
    }

    /// <summary>Lets only customers with the admin panel permission in; others are sent to the login page or refused</summary>
    public class AuthorizeAdminAttribute : TypeFilterAttribute
    {
        public AuthorizeAdminAttribute(bool ignore = false) : base(typeof(AuthorizeAdminFilter))
        {
            Arguments = new object[] { ignore };
        }

        private class AuthorizeAdminFilter : IAsyncAuthorizationFilter
        {
            private readonly bool _ignore;
            private readonly IPermissionService _permissionService;

            public AuthorizeAdminFilter(bool ignore, IPermissionService permissionService)
            {
                _ignore = ignore;
                _permissionService = permissionService;
            }

            public async Task OnAuthorizationAsync(AuthorizationFilterContext context)
            {
                var ignored = context.ActionDescriptor.FilterDescriptors.Any(f => f.Filter is AuthorizeAdminAttribute { Arguments: [true] });
                if (_ignore || ignored || await _permissionService.AuthorizeAsync(StandardPermissionProvider.AccessAdminPanel))
                    return;
                context.Result = Mvc.Filters.CheckPermissionAttribute.Refusal(context.HttpContext);
            }
        }
    }

    public static class NopAuthenticationDefaults
    {
        public const string AuthenticationScheme = "Authentication";
        public const string CustomerGuidClaimType = "CustomerGuid";
        public const string GuestCustomerCookie = ".Nop.Customer";
        public const string ExternalAuthenticationScheme = "ExternalAuthentication";
        public const string ExternalAuthenticationErrorsSessionKey = "nop.externalauth.errors";
    }

    /// <summary>The customer of the request: the signed-in one, or a guest kept in a cookie</summary>
    public class WebWorkContext : IWorkContext
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly ICustomerService _customerService;
        private readonly IRepository<Vendor> _vendorRepository;
        private readonly ILanguageService _languageService;
        private readonly IRepository<Currency> _currencyRepository;
        private readonly ISettingService _settingService;
        private Customer _cachedCustomer;

        public WebWorkContext(IHttpContextAccessor httpContextAccessor, ICustomerService customerService, IRepository<Vendor> vendorRepository,
            ILanguageService languageService, IRepository<Currency> currencyRepository, ISettingService settingService)
        {
            _httpContextAccessor = httpContextAccessor;
            _customerService = customerService;
            _vendorRepository = vendorRepository;
            _languageService = languageService;
            _currencyRepository = currencyRepository;
            _settingService = settingService;
        }

        public async Task<Customer> GetCurrentCustomerAsync()
        {
            if (_cachedCustomer != null)
                return _cachedCustomer;
            var context = _httpContextAccessor.HttpContext;
            // With no request, this stub returns an unsaved guest with an empty GUID; nopCommerce
            // uses its stored background-task customer instead.
            if (context == null)
                return _cachedCustomer = new Customer { CustomerGuid = Guid.Empty, SystemRoles = NopCustomerDefaults.GuestsRoleName, Active = true };

            var result = await context.AuthenticateAsync(NopAuthenticationDefaults.AuthenticationScheme);
            if (result.Succeeded && Guid.TryParse(result.Principal.FindFirstValue(NopAuthenticationDefaults.CustomerGuidClaimType), out var signedIn))
            {
                var customer = await _customerService.GetCustomerByGuidAsync(signedIn);
                if (customer is { Active: true, Deleted: false })
                    return _cachedCustomer = customer;
            }

            if (Guid.TryParse(context.Request.Cookies[NopAuthenticationDefaults.GuestCustomerCookie], out var guestGuid))
            {
                var guest = await _customerService.GetCustomerByGuidAsync(guestGuid);
                if (guest is { Deleted: false } && !await _customerService.IsRegisteredAsync(guest))
                    return _cachedCustomer = guest;
            }

            var newGuest = new Customer { CustomerGuid = Guid.NewGuid(), SystemRoles = NopCustomerDefaults.GuestsRoleName, Active = true, CreatedOnUtc = DateTime.UtcNow };
            await _customerService.InsertCustomerAsync(newGuest);
            if (!context.Response.HasStarted)
                context.Response.Cookies.Append(NopAuthenticationDefaults.GuestCustomerCookie, newGuest.CustomerGuid.ToString(), new CookieOptions { HttpOnly = true, IsEssential = true });
            return _cachedCustomer = newGuest;
        }

        /// <summary>Signs a customer in (or out, with null) for the rest of this request</summary>
        public void SetCurrentCustomer(Customer customer) => _cachedCustomer = customer;

        public async Task<Vendor> GetCurrentVendorAsync()
        {
            var customer = await GetCurrentCustomerAsync();
            // The vendor comes back here even when deleted or inactive, unlike nopCommerce, which
            // gives null for such a vendor.
            return customer.VendorId == 0 ? null : await _vendorRepository.GetByIdAsync(customer.VendorId);
        }

        /// <summary>
        /// The working language is always the first one here; nopCommerce chooses from the
        /// customer's saved choice, the URL and the store default.
        /// </summary>
        public async Task<Language> GetWorkingLanguageAsync() => (await _languageService.GetAllLanguagesAsync()).FirstOrDefault();

        /// <summary>
        /// The working currency is always the primary store currency here; nopCommerce uses the
        /// customer's chosen currency while it is still allowed.
        /// </summary>
        public async Task<Currency> GetWorkingCurrencyAsync() =>
            await _currencyRepository.GetByIdAsync((await _settingService.LoadSettingAsync<CurrencySettings>()).PrimaryStoreCurrencyId);
    }

    /// <summary>The store whose URL host the request names (else the first one) and the admin's store scope</summary>
    public class WebStoreContext : IStoreContext
    {
        public const string StoreScopeAttribute = "AdminAreaStoreScopeConfiguration";
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly IStoreService _storeService;
        private readonly IGenericAttributeService _genericAttributeService;
        private readonly IWorkContext _workContext;

        public WebStoreContext(IHttpContextAccessor httpContextAccessor, IStoreService storeService, IGenericAttributeService genericAttributeService, IWorkContext workContext)
        {
            _httpContextAccessor = httpContextAccessor;
            _storeService = storeService;
            _genericAttributeService = genericAttributeService;
            _workContext = workContext;
        }

        /// <summary>
        /// The store is matched on the authority of its Url in this stub; nopCommerce matches the
        /// request host against the store's own list of hosts.
        /// </summary>
        public async Task<Store> GetCurrentStoreAsync()
        {
            var stores = await _storeService.GetAllStoresAsync();
            var host = _httpContextAccessor.HttpContext?.Request.Host.Value;
            return stores.FirstOrDefault(s => host != null && Uri.TryCreate(s.Url, UriKind.Absolute, out var url) && url.Authority.Equals(host, StringComparison.InvariantCultureIgnoreCase))
                   ?? stores.FirstOrDefault();
        }

        public async Task<int> GetActiveStoreScopeConfigurationAsync()
        {
            var stores = await _storeService.GetAllStoresAsync();
            if (stores.Count < 2)
                return 0;
            var storeId = await _genericAttributeService.GetAttributeAsync<int>(await _workContext.GetCurrentCustomerAsync(), StoreScopeAttribute);
            return stores.Any(s => s.Id == storeId) ? storeId : 0;
        }
    }

    public class WebHelper : IWebHelper
    {
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly IStoreContext _storeContext;

        public WebHelper(IHttpContextAccessor httpContextAccessor, IStoreContext storeContext)
        {
            _httpContextAccessor = httpContextAccessor;
            _storeContext = storeContext;
        }

        private string StoreUrl()
        {
            var url = _storeContext.GetCurrentStoreAsync().Result?.Url ?? string.Empty;
            return url.EndsWith('/') ? url : url + "/";
        }

        /// <summary>
        /// The useSsl argument is ignored here, and the request's own scheme is used; nopCommerce
        /// picks https or http from useSsl, or from the connection when it is null.
        /// </summary>
        public string GetStoreLocation(bool? useSsl = null)
        {
            var request = _httpContextAccessor.HttpContext?.Request;
            return request == null ? StoreUrl() : $"{request.Scheme}://{request.Host}{request.PathBase}/";
        }

        /// <summary>
        /// The useSsl argument is ignored here as well, whereas nopCommerce builds the host with
        /// https when it is true and with http otherwise.
        /// </summary>
        public string GetStoreHost(bool useSsl)
        {
            var request = _httpContextAccessor.HttpContext?.Request;
            return request == null ? StoreUrl() : $"{request.Scheme}://{request.Host}/";
        }
    }
}

namespace Nop.Web.Framework.Themes
{
    public interface IThemeContext
    {
        Task<string> GetWorkingThemeNameAsync();
    }

    public class ThemeContext : IThemeContext
    {
        /// <summary>
        /// The theme is a fixed name in this stub; nopCommerce reads it from the store settings or
        /// from the customer's own choice when that is allowed.
        /// </summary>
        public Task<string> GetWorkingThemeNameAsync() => Task.FromResult("DefaultClean");
    }
}

namespace Nop.Web.Framework.Models
{
    public record BaseNopModel;

    public interface ISettingsModel
    {
        int ActiveStoreScopeConfiguration { get; set; }
    }

    public interface ILocalizedLocaleModel
    {
        int LanguageId { get; set; }
    }

    public interface ILocalizedModel<TLocalizedModel>
    {
        IList<TLocalizedModel> Locales { get; set; }
    }
}

namespace Nop.Web.Framework.Mvc.ModelBinding
{
    public class NopResourceDisplayNameAttribute : DisplayNameAttribute
    {
        public NopResourceDisplayNameAttribute(string resourceKey) : base(resourceKey)
        {
            ResourceKey = resourceKey;
        }

        public string ResourceKey { get; }

        public override string DisplayName =>
            EngineContext.Current?.Resolve<ILocalizationService>()?.GetResourceAsync(ResourceKey).Result ?? ResourceKey;
    }
}

namespace Nop.Web.Framework.Mvc.Filters
{
    /// <summary>Refuses the action to a customer without the named permission</summary>
    public class CheckPermissionAttribute : TypeFilterAttribute
    {
        public CheckPermissionAttribute(string permissionSystemName) : base(typeof(CheckPermissionFilter))
        {
            Arguments = new object[] { permissionSystemName };
        }

        /// <summary>Guests are sent to log in; signed-in customers without the permission are refused</summary>
        public static IActionResult Refusal(HttpContext context)
        {
            var signedIn = context.User.Identity?.IsAuthenticated == true
                           || context.AuthenticateAsync(NopAuthenticationDefaults.AuthenticationScheme).Result.Succeeded;
            if (signedIn)
                return new ContentResult { StatusCode = StatusCodes.Status403Forbidden, Content = "Access denied." };
            return new RedirectResult("/login?returnUrl=" + Uri.EscapeDataString(context.Request.Path + context.Request.QueryString));
        }

        private class CheckPermissionFilter : IAsyncAuthorizationFilter
        {
            private readonly string _permission;
            private readonly IPermissionService _permissionService;

            public CheckPermissionFilter(string permission, IPermissionService permissionService)
            {
                _permission = permission;
                _permissionService = permissionService;
            }

            public async Task OnAuthorizationAsync(AuthorizationFilterContext context)
            {
                if (!await _permissionService.AuthorizeAsync(_permission))
                    context.Result = Refusal(context.HttpContext);
            }
        }
    }

    /// <summary>Sends a plain-http request to https when the current store requires SSL</summary>
    public class HttpsRequirementAttribute : TypeFilterAttribute
    {
        public HttpsRequirementAttribute() : base(typeof(HttpsRequirementFilter))
        {
        }

        private class HttpsRequirementFilter : IAsyncAuthorizationFilter
        {
            private readonly IStoreContext _storeContext;

            public HttpsRequirementFilter(IStoreContext storeContext)
            {
                _storeContext = storeContext;
            }

            public async Task OnAuthorizationAsync(AuthorizationFilterContext context)
            {
                var request = context.HttpContext.Request;
                var store = await _storeContext.GetCurrentStoreAsync();
                if (request.IsHttps || !HttpMethods.IsGet(request.Method) || store?.SslEnabled != true)
                    return;
                context.Result = new RedirectResult($"https://{request.Host}{request.PathBase}{request.Path}{request.QueryString}", true);
            }
        }
    }
}

namespace Nop.Web.Framework.Controllers
{
    public abstract class BaseController : Controller
    {
        /// <summary>
        /// A plain 403 text is returned here, unlike nopCommerce, which redirects to the admin
        /// access-denied page with the current URL.
        /// </summary>
        protected virtual IActionResult AccessDeniedView() =>
            new ContentResult { StatusCode = StatusCodes.Status403Forbidden, Content = "Access denied." };

        protected virtual async Task AddLocalesAsync<TLocalizedModelLocal>(ILanguageService languageService, IList<TLocalizedModelLocal> locales, Func<TLocalizedModelLocal, int, Task> configure)
            where TLocalizedModelLocal : ILocalizedLocaleModel
        {
            foreach (var language in await languageService.GetAllLanguagesAsync(true))
            {
                var locale = Activator.CreateInstance<TLocalizedModelLocal>();
                locale.LanguageId = language.Id;
                if (configure != null)
                    await configure(locale, locale.LanguageId);
                locales.Add(locale);
            }
        }
    }

    public abstract class BasePluginController : BaseController
    {
    }
}

namespace Nop.Web.Controllers
{
    public abstract class BasePublicController : Nop.Web.Framework.Controllers.BaseController
    {
    }
}

namespace Nop.Web.Areas.Admin.Controllers
{
    [Area(Nop.Web.Framework.AreaNames.Admin)]
    [Nop.Web.Framework.AuthorizeAdmin]
    public abstract class BaseAdminController : Nop.Web.Framework.Controllers.BaseController
    {
    }
}

namespace Nop.Web.Framework.Components
{
    public abstract class NopViewComponent : ViewComponent
    {
    }
}

namespace Nop.Web.Framework.Infrastructure
{
    public static class AdminWidgetZones
    {
        public static string HeaderAfter => "admin_header_after";
    }
}

namespace Nop.Web.Framework.Menu
{
    public class AdminMenuItem
    {
        public string SystemName { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string IconClass { get; set; }
        public bool Visible { get; set; } = true;
        public IList<AdminMenuItem> ChildNodes { get; set; } = new List<AdminMenuItem>();
    }
}

namespace Nop.Web.Framework.Events
{
    public class AdminMenuCreatedEvent
    {
        public AdminMenuCreatedEvent(Nop.Web.Framework.Menu.AdminMenuItem rootMenuItem)
        {
            RootMenuItem = rootMenuItem;
        }

        public Nop.Web.Framework.Menu.AdminMenuItem RootMenuItem { get; }
    }
}

namespace Nop.Web.Framework.Mvc.Routing
{
    public interface IRouteProvider
    {
        void RegisterRoutes(Microsoft.AspNetCore.Routing.IEndpointRouteBuilder endpointRouteBuilder);
        int Priority { get; }
    }
}

namespace Nop.Web.Areas.Admin.Models.Common
{
    public enum SystemWarningLevel
    {
        Pass,
        Recommendation,
        CopyrightRemovalKey,
        Warning,
        Fail
    }

    public record SystemWarningModel : Nop.Web.Framework.Models.BaseNopModel
    {
        public SystemWarningLevel Level { get; set; }
        public string Text { get; set; }
        public bool DontEncode { get; set; }
    }

    /// <summary>Published by the system warnings page so that plugins can add their warnings</summary>
    public class SystemWarningCreatedEvent
    {
        public IList<SystemWarningModel> SystemWarnings { get; } = new List<SystemWarningModel>();
    }
}

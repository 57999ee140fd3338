// Stand-in for the host platform's external authentication (Nop.Services.Authentication.External) and what it rests on:
// customer registration, customer and localization settings, session extensions, the welcome message, the route
// provider base. Written from the calls of plugin 002 (social login).
using System.Security.Claims;
using System.Text.Json;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using Nop.Core;
using Nop.Core.Configuration;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Localization;
using Nop.Core.Domain.Messages;
using Nop.Core.Events;
using Nop.Core.Http.Extensions;
using Nop.Data;
using Nop.Services.Authentication.External;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Customers;
using Nop.Services.Localization;
using Nop.Services.Messages;
using Nop.Services.Plugins;
using Nop.Web.Framework;

namespace Nop.Core.Domain.Customers
{
    public class CustomerSettings : ISettings
    {
        public int AvatarMaximumSizeBytes { get; set; } = 20000;
    }
}

namespace Nop.Core.Domain.Localization
{
    public class LocalizationSettings : ISettings
    {
    }
}

namespace Nop.Core.Http.Extensions
{
    /// <summary>Objects kept in the session as JSON</summary>
    public static class SessionExtensions
    {
        public static void Set<T>(this ISession session, string key, T value) => session.SetString(key, JsonSerializer.Serialize(value));

        public static T Get<T>(this ISession session, string key)
        {
            var value = session.GetString(key);
            return value == null ? default : JsonSerializer.Deserialize<T>(value);
        }
    }
}

namespace Nop.Services.Authentication
{
    /// <summary>Marks a namespace the plugins import without calling any of its members</summary>
    public static class NamespaceMarker
    {
    }
}

namespace Nop.Web.Framework.Validators
{
    /// <summary>Marks a namespace the plugins import without calling any of its members</summary>
    public static class NamespaceMarker
    {
    }
}

namespace Nop.Web.Infrastructure
{
    public abstract class BaseRouteProvider
    {
        /// <summary>The language part of a route: none, as the stand-in serves its pages without a language in the URL</summary>
        protected string GetLanguageRoutePattern() => string.Empty;
    }
}

namespace Nop.Services.Messages
{
    public interface IWorkflowMessageService
    {
        Task SendCustomerWelcomeMessageAsync(Customer customer, int languageId);
    }

    /// <summary>Queues the messages (the stand-in sends none)</summary>
    public class WorkflowMessageService : IWorkflowMessageService
    {
        private readonly IRepository<QueuedEmail> _queuedEmailRepository;

        public WorkflowMessageService(IRepository<QueuedEmail> queuedEmailRepository)
        {
            _queuedEmailRepository = queuedEmailRepository;
        }

        public async Task SendCustomerWelcomeMessageAsync(Customer customer, int languageId)
        {
            // Unlike the platform's service, which builds the welcome email from its message
            // template and tokens in the given language and sends nothing when that template is
            // inactive, this stub queues one email with a fixed English subject and body and no
            // email account, and returns nothing.
            if (!CommonHelper.IsValidEmail(customer?.Email))
                return;
            await _queuedEmailRepository.InsertAsync(new QueuedEmail { To = customer.Email, Subject = "Welcome", Body = "Your account has been created.", CreatedOnUtc = DateTime.UtcNow });
        }
    }
}

namespace Nop.Services.Customers
{
    public class CustomerRegistrationRequest
    {
        public CustomerRegistrationRequest(Customer customer, string email, int storeId, bool isApproved = true)
        {
            Customer = customer;
            Email = email;
            StoreId = storeId;
            IsApproved = isApproved;
        }

        public Customer Customer { get; }
        public string Email { get; }
        public int StoreId { get; }
        public bool IsApproved { get; }
    }

    public class CustomerRegistrationResult
    {
        public List<string> Errors { get; } = new();
        public bool Success => Errors.Count == 0;
    }

    public interface ICustomerRegistrationService
    {
        Task<CustomerRegistrationResult> RegisterCustomerAsync(CustomerRegistrationRequest request);
    }

    /// <summary>Turns the current guest into a registered customer (an external account needs no password)</summary>
    public class CustomerRegistrationService : ICustomerRegistrationService
    {
        private readonly ICustomerService _customerService;

        public CustomerRegistrationService(ICustomerService customerService)
        {
            _customerService = customerService;
        }

        public async Task<CustomerRegistrationResult> RegisterCustomerAsync(CustomerRegistrationRequest request)
        {
            var result = new CustomerRegistrationResult();
            // The platform rejects an empty email and also checks the password, username and
            // registration type; this stub checks none of these, accepts an empty email (stored as
            // null) and sets no password.
            if (request.Customer == null)
                result.Errors.Add("Can't load current customer");
            else if (await _customerService.IsRegisteredAsync(request.Customer))
                result.Errors.Add("Current customer is already registered");
            else if (!string.IsNullOrEmpty(request.Email) && !CommonHelper.IsValidEmail(request.Email))
                result.Errors.Add("Wrong email");
            else if (await _customerService.GetCustomerByEmailAsync(request.Email) != null)
                result.Errors.Add("The specified email already exists");
            if (!result.Success)
                return result;

            request.Customer.Email = string.IsNullOrEmpty(request.Email) ? null : request.Email.Trim();
            // This stub replaces the role list with one role name, where the platform adds a
            // mapping to the registered role and removes the guests role.
            request.Customer.SystemRoles = NopCustomerDefaults.RegisteredRoleName;
            request.Customer.Active = request.IsApproved;
            await _customerService.UpdateCustomerAsync(request.Customer);
            return result;
        }
    }
}

namespace Nop.Services.Authentication.External
{
    public interface IExternalAuthenticationMethod : IPlugin
    {
        /// <summary>The view component the login page renders for this method</summary>
        string GetPublicViewComponentName();
    }

    /// <summary>Adds an external method's authentication schemes; the host calls every registrar at start</summary>
    public interface IExternalAuthenticationRegistrar
    {
        void Configure(AuthenticationBuilder builder);
    }

    public class ExternalAuthenticationSettings : ISettings
    {
        public List<string> ActiveAuthenticationMethodSystemNames { get; set; } = new();
    }

    public class ExternalAuthenticationClaim
    {
        public ExternalAuthenticationClaim(string type, string value)
        {
            Type = type;
            Value = value;
        }

        public string Type { get; set; }
        public string Value { get; set; }
    }

    public class ExternalAuthenticationParameters
    {
        public string ProviderSystemName { get; set; }
        public string AccessToken { get; set; }
        public string Email { get; set; }
        public string ExternalIdentifier { get; set; }
        public string ExternalDisplayIdentifier { get; set; }
        public IList<ExternalAuthenticationClaim> Claims { get; set; } = new List<ExternalAuthenticationClaim>();
    }

    /// <summary>A customer's account at an external method</summary>
    public class ExternalAuthenticationRecord : BaseEntity
    {
        public int CustomerId { get; set; }
        public string Email { get; set; }
        public string ExternalIdentifier { get; set; }
        public string ExternalDisplayIdentifier { get; set; }
        public string OAuthAccessToken { get; set; }
        public string ProviderSystemName { get; set; }
    }

    /// <summary>Published when an external method has registered a customer, so that other values can be saved</summary>
    public class CustomerAutoRegisteredByExternalMethodEvent
    {
        public CustomerAutoRegisteredByExternalMethodEvent(Customer customer, ExternalAuthenticationParameters parameters)
        {
            Customer = customer;
            AuthenticationParameters = parameters;
        }

        public Customer Customer { get; }
        public ExternalAuthenticationParameters AuthenticationParameters { get; }
    }

    public interface IAuthenticationPluginManager
    {
        Task<IList<IExternalAuthenticationMethod>> LoadActivePluginsAsync(Customer customer = null, int storeId = 0);
        Task<bool> IsPluginActiveAsync(string systemName, Customer customer = null, int storeId = 0);
    }

    /// <summary>Installed external methods that ExternalAuthenticationSettings activates</summary>
    public class AuthenticationPluginManager : IAuthenticationPluginManager
    {
        private readonly IPluginService _pluginService;
        private readonly ISettingService _settingService;

        public AuthenticationPluginManager(IPluginService pluginService, ISettingService settingService)
        {
            _pluginService = pluginService;
            _settingService = settingService;
        }

        public async Task<IList<IExternalAuthenticationMethod>> LoadActivePluginsAsync(Customer customer = null, int storeId = 0)
        {
            var active = (await _settingService.LoadSettingAsync<ExternalAuthenticationSettings>(storeId)).ActiveAuthenticationMethodSystemNames;
            // Here the customer is ignored and the store only picks the settings, while the
            // platform's manager also filters the plugins by the customer's roles and the store.
            return (await _pluginService.GetPluginsAsync<IExternalAuthenticationMethod>())
                .Where(p => active.Contains(p.PluginDescriptor.SystemName, StringComparer.InvariantCultureIgnoreCase)).ToList();
        }

        public async Task<bool> IsPluginActiveAsync(string systemName, Customer customer = null, int storeId = 0) =>
            (await LoadActivePluginsAsync(customer, storeId)).Any(p => p.PluginDescriptor.SystemName.Equals(systemName, StringComparison.InvariantCultureIgnoreCase));
    }

    public interface IExternalAuthenticationService
    {
        Task<IActionResult> AuthenticateAsync(ExternalAuthenticationParameters parameters, string returnUrl = null);
    }

    /// <summary>
    /// The host's part of an external login: finds the customer of the external account, or associates the account with
    /// the signed-in customer, or registers the current guest; signs the customer in and sends the browser on
    /// </summary>
    public class ExternalAuthenticationService : IExternalAuthenticationService
    {
        private readonly CustomerSettings _customerSettings;
        private readonly IActionContextAccessor _actionContextAccessor;
        private readonly IAuthenticationPluginManager _authenticationPluginManager;
        private readonly ICustomerRegistrationService _customerRegistrationService;
        private readonly ICustomerService _customerService;
        private readonly IEventPublisher _eventPublisher;
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly IRepository<ExternalAuthenticationRecord> _externalAuthenticationRecordRepository;
        private readonly IStoreContext _storeContext;
        private readonly IUrlHelperFactory _urlHelperFactory;
        private readonly IWorkContext _workContext;
        private readonly IWorkflowMessageService _workflowMessageService;

        public ExternalAuthenticationService(CustomerSettings customerSettings,
            ExternalAuthenticationSettings externalAuthenticationSettings,
            IActionContextAccessor actionContextAccessor,
            IAuthenticationPluginManager authenticationPluginManager,
            ICustomerRegistrationService customerRegistrationService,
            ICustomerService customerService,
            IEventPublisher eventPublisher,
            IGenericAttributeService genericAttributeService,
            IHttpContextAccessor httpContextAccessor,
            ILocalizationService localizationService,
            IRepository<ExternalAuthenticationRecord> externalAuthenticationRecordRepository,
            IStoreContext storeContext,
            IUrlHelperFactory urlHelperFactory,
            IWorkContext workContext,
            IWorkflowMessageService workflowMessageService,
            LocalizationSettings localizationSettings)
        {
            // ExternalAuthenticationSettings, IGenericAttributeService, ILocalizationService and
            // LocalizationSettings are accepted but never used here, where the platform's service
            // draws on them for its registration rules and localized messages; the error texts in
            // this stub are fixed English strings.
            _customerSettings = customerSettings;
            _actionContextAccessor = actionContextAccessor;
            _authenticationPluginManager = authenticationPluginManager;
            _customerRegistrationService = customerRegistrationService;
            _customerService = customerService;
            _eventPublisher = eventPublisher;
            _httpContextAccessor = httpContextAccessor;
            _externalAuthenticationRecordRepository = externalAuthenticationRecordRepository;
            _storeContext = storeContext;
            _urlHelperFactory = urlHelperFactory;
            _workContext = workContext;
            _workflowMessageService = workflowMessageService;
        }

        private HttpContext HttpContext => _httpContextAccessor.HttpContext;

        public virtual async Task<IActionResult> AuthenticateAsync(ExternalAuthenticationParameters parameters, string returnUrl = null)
        {
            ArgumentNullException.ThrowIfNull(parameters);
            var customer = await _workContext.GetCurrentCustomerAsync();
            if (!await _authenticationPluginManager.IsPluginActiveAsync(parameters.ProviderSystemName, customer, (await _storeContext.GetCurrentStoreAsync()).Id))
                return ErrorAuthentication(new[] { "External authentication method is not available" }, returnUrl);

            var currentLoggedInUser = await _customerService.IsRegisteredAsync(customer) ? customer : null;
            var associatedUser = await GetUserByExternalAuthenticationParametersAsync(parameters);
            if (associatedUser != null)
                return await AuthenticateExistingUserAsync(associatedUser, currentLoggedInUser, returnUrl);
            return await AuthenticateNewUserAsync(currentLoggedInUser, parameters, returnUrl);
        }

        /// <summary>The customer whose account at this method has the parameters' external identifier</summary>
        protected virtual async Task<Customer> GetUserByExternalAuthenticationParametersAsync(ExternalAuthenticationParameters parameters)
        {
            if (string.IsNullOrEmpty(parameters?.ExternalIdentifier))
                return null;
            var record = await _externalAuthenticationRecordRepository.Table.FirstOrDefaultAsync(r =>
                r.ExternalIdentifier == parameters.ExternalIdentifier && r.ProviderSystemName == parameters.ProviderSystemName);
            return record == null ? null : await _customerService.GetCustomerByIdAsync(record.CustomerId);
        }

        protected virtual async Task<IActionResult> AuthenticateExistingUserAsync(Customer associatedUser, Customer currentLoggedInUser, string returnUrl)
        {
            if (currentLoggedInUser != null && currentLoggedInUser.Id != associatedUser.Id)
                return ErrorAuthentication(new[] { "This external account is already associated with another customer" }, returnUrl);
            if (currentLoggedInUser == null && associatedUser is not { Active: true, Deleted: false })
                return ErrorAuthentication(new[] { "The customer of this external account is not active" }, returnUrl);
            return currentLoggedInUser == null ? await LoggedInAsync(associatedUser, returnUrl) : SuccessfulAuthentication(returnUrl);
        }

        protected virtual async Task<IActionResult> AuthenticateNewUserAsync(Customer currentLoggedInUser, ExternalAuthenticationParameters parameters, string returnUrl)
        {
            if (string.IsNullOrEmpty(parameters.ExternalIdentifier))
                return ErrorAuthentication(new[] { "The external account gave no identifier" }, returnUrl);

            //associate the external account with the signed-in customer
            if (currentLoggedInUser != null)
            {
                await AssociateExternalAccountWithUserAsync(currentLoggedInUser, parameters);
                return SuccessfulAuthentication(returnUrl);
            }

            //or register the current guest
            var customer = await _workContext.GetCurrentCustomerAsync();
            // Whenever nobody is signed in, the guest is registered at once here; the platform
            // registers automatically only when its settings allow it, and otherwise keeps the
            // parameters in the session and sends the browser to the registration page.
            var registration = await _customerRegistrationService.RegisterCustomerAsync(new CustomerRegistrationRequest(customer, parameters.Email, (await _storeContext.GetCurrentStoreAsync()).Id));
            if (!registration.Success)
                return ErrorAuthentication(registration.Errors, returnUrl);

            await _eventPublisher.PublishAsync(new CustomerAutoRegisteredByExternalMethodEvent(customer, parameters));
            await AssociateExternalAccountWithUserAsync(customer, parameters);
            await _workflowMessageService.SendCustomerWelcomeMessageAsync(customer, (await _workContext.GetWorkingLanguageAsync())?.Id ?? 0);
            return await LoggedInAsync(customer, returnUrl);
        }

        protected virtual async Task AssociateExternalAccountWithUserAsync(Customer customer, ExternalAuthenticationParameters parameters)
        {
            await _externalAuthenticationRecordRepository.InsertAsync(new ExternalAuthenticationRecord
            {
                CustomerId = customer.Id,
                Email = parameters.Email,
                ExternalIdentifier = parameters.ExternalIdentifier,
                ExternalDisplayIdentifier = parameters.ExternalDisplayIdentifier,
                OAuthAccessToken = parameters.AccessToken,
                ProviderSystemName = parameters.ProviderSystemName
            });
        }

        /// <summary>Signs the customer in with the host's cookie and drops the external sign-in</summary>
        protected virtual async Task<IActionResult> LoggedInAsync(Customer customer, string returnUrl)
        {
            var identity = new ClaimsIdentity(new[] { new Claim(NopAuthenticationDefaults.CustomerGuidClaimType, customer.CustomerGuid.ToString()) }, NopAuthenticationDefaults.AuthenticationScheme);
            await HttpContext.SignInAsync(NopAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));
            await HttpContext.SignOutAsync(NopAuthenticationDefaults.ExternalAuthenticationScheme);
            (_workContext as WebWorkContext)?.SetCurrentCustomer(customer);
            return SuccessfulAuthentication(returnUrl);
        }

        protected virtual IActionResult SuccessfulAuthentication(string returnUrl)
        {
            var urlHelper = _urlHelperFactory.GetUrlHelper(_actionContextAccessor.ActionContext);
            return new RedirectResult(!string.IsNullOrEmpty(returnUrl) && urlHelper.IsLocalUrl(returnUrl) ? returnUrl : "~/");
        }

        /// <summary>Keeps the errors in the session for the login page and sends the browser there</summary>
        protected virtual IActionResult ErrorAuthentication(IEnumerable<string> errors, string returnUrl)
        {
            var session = HttpContext?.Session;
            if (session != null)
            {
                var list = session.Get<List<string>>(NopAuthenticationDefaults.ExternalAuthenticationErrorsSessionKey) ?? new List<string>();
                list.AddRange(errors);
                session.Set(NopAuthenticationDefaults.ExternalAuthenticationErrorsSessionKey, list);
            }
            return new RedirectToRouteResult("Login", new { returnUrl });
        }
    }

    public static class ExternalAuthenticationExtensions
    {
        public static IServiceCollection AddExternalAuthenticationServices(this IServiceCollection services)
        {
            services.AddDistributedMemoryCache();
            services.AddSession(options => options.Cookie.IsEssential = true);
            services.TryAddSingleton<IActionContextAccessor, ActionContextAccessor>();
            services.AddScoped<IAuthenticationPluginManager, AuthenticationPluginManager>();
            services.AddScoped<ICustomerRegistrationService, CustomerRegistrationService>();
            services.AddScoped<IWorkflowMessageService, WorkflowMessageService>();
            services.AddScoped<IExternalAuthenticationService, ExternalAuthenticationService>();
            return services;
        }

        /// <summary>The cookie an external method signs its principal into, and every plugin registrar's schemes</summary>
        public static AuthenticationBuilder AddExternalAuthentication(this AuthenticationBuilder builder, IEnumerable<Type> pluginTypes)
        {
            builder.AddCookie(NopAuthenticationDefaults.ExternalAuthenticationScheme, options => options.Cookie.Name = ".Nop.ExternalAuthentication");
            builder.Services.Configure<AuthenticationOptions>(options => options.DefaultSignInScheme = NopAuthenticationDefaults.ExternalAuthenticationScheme);
            foreach (var registrar in pluginTypes.Where(t => typeof(IExternalAuthenticationRegistrar).IsAssignableFrom(t)))
                ((IExternalAuthenticationRegistrar)Activator.CreateInstance(registrar)).Configure(builder);

            //the stand-in host is served over plain http too: the correlation cookie of a remote login is secure only on https,
            //and Lax (a browser drops a SameSite=None cookie that isn't secure; the provider comes back by a top-level GET)
            foreach (var handler in builder.Services.Select(s => s.ServiceType).Where(t => t.BaseType != null).ToList())
            {
                for (var type = handler.BaseType; type != null; type = type.BaseType)
                {
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(RemoteAuthenticationHandler<>))
                    {
                        var options = type.GetGenericArguments()[0];
                        builder.Services.AddSingleton(typeof(IPostConfigureOptions<>).MakeGenericType(options), typeof(CorrelationCookieSameAsRequest<>).MakeGenericType(options));
                        break;
                    }
                }
            }
            return builder;
        }
    }

    public class CorrelationCookieSameAsRequest<TOptions> : IPostConfigureOptions<TOptions> where TOptions : RemoteAuthenticationOptions
    {
        public void PostConfigure(string name, TOptions options)
        {
            options.CorrelationCookie.SecurePolicy = CookieSecurePolicy.SameAsRequest;
            options.CorrelationCookie.SameSite = SameSiteMode.Lax;
        }
    }
}

/*
 * Overrides the base external-authentication flow so that a provider callback is logged on
 * request, matched to an existing customer by external record or, optionally, by email, and
 * otherwise handed off for new-customer registration. AuthenticateAsync checks that the provider
 * plugin is active for the current customer and store and optionally writes a debug dump through
 * LogMessageAsync. It then tries the external record lookup, the email match and finally new
 * registration, stopping at the first that applies. The debug flag is read from
 * SocialExternalAuthSettings once in the constructor and shared by both methods, and the
 * constructor passes every dependency except those settings to the base class.
 */
using MelveVo.Plugin.ExternalAuth.Social.Logger;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.Routing;
using Nop.Core;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Localization;
using Nop.Core.Domain.Messages;
using Nop.Core.Domain.Stores;
using Nop.Core.Events;
using Nop.Data;
using Nop.Services.Authentication.External;
using Nop.Services.Common;
using Nop.Services.Customers;
using Nop.Services.Localization;
using Nop.Services.Messages;
using System;
using System.Text;
using System.Threading.Tasks;

namespace MelveVo.Plugin.ExternalAuth.Social.Core
{
    public class SocialLoginExternalAuthenticationService : ExternalAuthenticationService, ISocialLoginExternalAuthenticationService
    {
        #region Fields

        private readonly CustomerSettings _customerSettings;

        private readonly ExternalAuthenticationSettings _externalAuthenticationSettings;

        private readonly IActionContextAccessor _actionContextAccessor;

        private readonly IAuthenticationPluginManager _authenticationPluginManager;

        private readonly ICustomerRegistrationService _customerRegistrationService;

        private readonly ICustomerService _customerService;

        private readonly IEventPublisher _eventPublisher;

        private readonly IGenericAttributeService _genericAttributeService;

        private readonly IHttpContextAccessor _httpContextAccessor;

        private readonly ILocalizationService _localizationService;

        private readonly IRepository<ExternalAuthenticationRecord> _externalAuthenticationRecordRepository;

        private readonly IStoreContext _storeContext;

        private readonly IUrlHelperFactory _urlHelperFactory;

        private readonly IWorkContext _workContext;

        private readonly IWorkflowMessageService _workflowMessageService;

        private readonly LocalizationSettings _localizationSettings;

        private readonly SocialExternalAuthSettings _socialExternalAuthSettings;

        private readonly bool showDebugInfo;

        /// <summary>
        /// Built in the constructor from the debug flag rather than injected, so each service
        /// instance has its own logger.
        /// </summary>
        private readonly ZENDATRALogger ZENDATRALogger;

        #endregion

        #region Ctor

        public SocialLoginExternalAuthenticationService(CustomerSettings customerSettings,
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
            LocalizationSettings localizationSettings,
            SocialExternalAuthSettings socialExternalAuthSettings)
            : base(customerSettings,
                externalAuthenticationSettings,
                actionContextAccessor,
                authenticationPluginManager,
                customerRegistrationService,
                customerService,
                eventPublisher,
                genericAttributeService,
                httpContextAccessor,
                localizationService,
                externalAuthenticationRecordRepository,
                storeContext,
                urlHelperFactory,
                workContext,
                workflowMessageService,
                localizationSettings)
        {
            _customerSettings = customerSettings;
            _externalAuthenticationSettings = externalAuthenticationSettings;
            _actionContextAccessor = actionContextAccessor;
            _authenticationPluginManager = authenticationPluginManager;
            _customerRegistrationService = customerRegistrationService;
            _customerService = customerService;
            _eventPublisher = eventPublisher;
            _genericAttributeService = genericAttributeService;
            _httpContextAccessor = httpContextAccessor;
            _localizationService = localizationService;
            _externalAuthenticationRecordRepository = externalAuthenticationRecordRepository;
            _storeContext = storeContext;
            _urlHelperFactory = urlHelperFactory;
            _workContext = workContext;
            _workflowMessageService = workflowMessageService;
            _localizationSettings = localizationSettings;
            _socialExternalAuthSettings = socialExternalAuthSettings;
            // The flag is read only once here, so a settings change made after this instance is
            // built does not switch its logging on or off; the logger is created with the same
            // value.
            showDebugInfo = socialExternalAuthSettings.showDebugInfo;
            ZENDATRALogger = new ZENDATRALogger(showDebugInfo);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the first result that applies: a provider-unavailable error, sign-in of a
        /// customer found by external record, sign-in of a customer found by email, or registration
        /// of a new customer.
        /// </summary>
        public override async Task<IActionResult> AuthenticateAsync(ExternalAuthenticationParameters parameters, string returnUrl = default)
        {
            if (parameters == null)
                throw new ArgumentNullException(nameof(parameters));

            var currentCustomer = await _workContext.GetCurrentCustomerAsync();
            var store = await _storeContext.GetCurrentStoreAsync();

            // Fails early with a single error message, before any logging or customer lookup, when
            // the named provider is not active for this customer in the current store.
            if (!await _authenticationPluginManager.IsPluginActiveAsync(parameters.ProviderSystemName, currentCustomer, store.Id))
                return ErrorAuthentication(new[] { "External authentication method is not available" }, returnUrl);

            if (showDebugInfo)
            {
                var sb = new StringBuilder();
                _ = sb.AppendLine("External Authentication Debug Logging");
                _ = sb.AppendLine($"ProviderSystemName: {parameters.ProviderSystemName}");
                _ = sb.AppendLine($"ExternalIdentifier: {parameters.ExternalIdentifier}");
                _ = sb.AppendLine($"ExternalDisplayIdentifier: {parameters.ExternalDisplayIdentifier}");
                _ = sb.AppendLine($"Email: {parameters.Email}");
                // Only whether a token is present is logged: a non-empty token prints as three
                // asterisks and a null or empty one as an empty string.
                _ = sb.AppendLine($"AccessToken: {(string.IsNullOrEmpty(parameters.AccessToken) ? string.Empty : "***")}");

                // Each claim is written on its own line as its type followed by its value, and the
                // whole dump goes out as one message.
                foreach (var claim in parameters.Claims)
                {
                    _ = sb.AppendLine($"Claim: {claim.Type} {claim.Value}");
                }
                await LogMessageAsync(sb.ToString());
            }

            // Despite its name this holds a customer, not a bool: the current customer when the
            // registration check passes, otherwise null, and every sign-in path below passes it on
            // unchanged.
            var isRegistered = await _customerService.IsRegisteredAsync(currentCustomer, true) ? currentCustomer : null;

            //get the existing external authentication record
            var user = await GetUserByExternalAuthenticationParametersAsync(parameters);

            // An existing external record wins over any email match, so a linked account signs in
            // without its email being checked at all.
            if (user != default)
            {
                //user is already associated with an external account, try login
                if (showDebugInfo)
                    await LogMessageAsync($"CUSTOMER: {user.Id} - {user.Email}, AUTHENTICATE EXISTING USER: {user.Id} - {user.Email}");

                return await AuthenticateExistingUserAsync(user, isRegistered, returnUrl);
            }

            // Email matching runs only when the provider sent a non-blank, well-formed address and
            // the plugin setting allows linking by email; if any of the three fails, or no
            // customer has that email, control falls through to new registration.
            if (!string.IsNullOrWhiteSpace(parameters.Email) && CommonHelper.IsValidEmail(parameters.Email) && _socialExternalAuthSettings.AssociateExternalAccountWithUserByEmail)
            {
                //try to get the registered user with the passed email
                user = await _customerService.GetCustomerByEmailAsync(parameters.Email);
                if (user != default)
                {
                    if (showDebugInfo)
                        await LogMessageAsync($"CUSTOMER: {user.Id} - {user.Email}, AUTHENTICATE EXISTING USER BY EMAIL: {user.Id} - {user.Email}");

                    // A matched customer marked deleted is set active and not deleted and saved
                    // before sign-in, so the email path can bring back a soft-deleted account.
                    if (user.Deleted)
                    {
                        user.Active = true;
                        user.Deleted = false;
                        await _customerService.UpdateCustomerAsync(user);
                    }

                    //user with the same email already exists, so we associate external record to him and login
                    return await AuthenticateExistingUserAsync(user, isRegistered, returnUrl);
                }
            }

            //there is no previously registered customer, so register a new one
            return await AuthenticateNewUserAsync(isRegistered, parameters, returnUrl);
        }

        /// <summary>
        /// Repeats the debug-flag guard that the callers in AuthenticateAsync already apply, so
        /// nothing reaches the logger while debug info is off.
        /// </summary>
        private async Task LogMessageAsync(string message)
        {
            if (showDebugInfo)
                await ZENDATRALogger.LogMessageAsync(message);
        }

        #endregion
    }
}

// Stand-in for the host platform's core services (Nop.Services.*): settings, localization, logging, attributes,
// stores, customers, permissions, notifications and events, working on the host's SQLite database.
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Json;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core;
using Nop.Core.Configuration;
using Nop.Core.Domain.Common;
using Nop.Core.Domain.Configuration;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Localization;
using Nop.Core.Domain.Logging;
using Nop.Core.Domain.Stores;
using Nop.Core.Events;
using Nop.Data;

namespace Nop.Services
{
    /// <summary>Converts values to and from the strings the database keeps</summary>
    public static class ValueConverter
    {
        public static string ToStringValue(object value)
        {
            if (value == null)
                return string.Empty;
            var converter = TypeDescriptor.GetConverter(value.GetType());
            if (converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string)))
                return converter.ConvertToInvariantString(value);
            return JsonSerializer.Serialize(value, value.GetType());
        }

        public static object FromStringValue(string value, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (value == null || (underlying != null && value.Length == 0))
                return type.IsValueType && underlying == null ? Activator.CreateInstance(type) : null;
            var converter = TypeDescriptor.GetConverter(type);
            if (converter.CanConvertFrom(typeof(string)))
                return converter.ConvertFromInvariantString(value);
            return value.Length == 0 ? Activator.CreateInstance(type) : JsonSerializer.Deserialize(value, type);
        }

        public static T FromStringValue<T>(string value) => (T)FromStringValue(value, typeof(T));
    }
}

namespace Nop.Services.Configuration
{
    public interface ISettingService
    {
        Task<T> LoadSettingAsync<T>(int storeId = 0) where T : ISettings, new();
        Task<ISettings> LoadSettingAsync(Type type, int storeId = 0);
        Task SaveSettingAsync<T>(T settings, int storeId = 0) where T : ISettings, new();
        Task SaveSettingAsync<T, TPropType>(T settings, Expression<Func<T, TPropType>> keySelector, int storeId = 0, bool clearCache = true) where T : ISettings, new();
        Task SaveSettingOverridablePerStoreAsync<T, TPropType>(T settings, Expression<Func<T, TPropType>> keySelector, bool overrideForStore, int storeId = 0, bool clearCache = true) where T : ISettings, new();
        Task<bool> SettingExistsAsync<T, TPropType>(T settings, Expression<Func<T, TPropType>> keySelector, int storeId = 0) where T : ISettings, new();
        Task DeleteSettingAsync<T>() where T : ISettings, new();
        Task DeleteSettingsAsync(IList<Setting> settings);
        Task<IList<Setting>> GetAllSettingsAsync();
        Task<Setting> GetSettingAsync(string key, int storeId = 0, bool loadSharedValueIfNotFound = false);
        Task<T> GetSettingByKeyAsync<T>(string key, T defaultValue = default, int storeId = 0, bool loadSharedValueIfNotFound = false);
        Task SetSettingAsync<T>(string key, T value, int storeId = 0, bool clearCache = true);
        Task ClearCacheAsync();
        string GetSettingKey<TSettings, T>(TSettings settings, Expression<Func<TSettings, T>> keySelector) where TSettings : ISettings, new();
    }

    /// <summary>Settings kept as "type.property" rows per store; store 0 holds the values shared by all stores</summary>
    public class SettingService : ISettingService
    {
        private readonly IRepository<Setting> _settingRepository;

        public SettingService(IRepository<Setting> settingRepository)
        {
            _settingRepository = settingRepository;
        }

        private static IEnumerable<PropertyInfo> SettingProperties(Type type) =>
            type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);

        private static string Key(Type type, string propertyName) => $"{type.Name}.{propertyName}".ToLowerInvariant();

        public async Task<T> LoadSettingAsync<T>(int storeId = 0) where T : ISettings, new()
        {
            return (T)await LoadSettingAsync(typeof(T), storeId);
        }

        public async Task<ISettings> LoadSettingAsync(Type type, int storeId = 0)
        {
            var settings = (ISettings)Activator.CreateInstance(type);
            var prefix = type.Name.ToLowerInvariant() + ".";
            var rows = await _settingRepository.GetAllAsync(q => q.Where(s => s.Name.StartsWith(prefix) && (s.StoreId == 0 || s.StoreId == storeId)));
            foreach (var property in SettingProperties(type))
            {
                var key = Key(type, property.Name);
                var row = rows.FirstOrDefault(s => s.Name == key && s.StoreId == storeId && storeId > 0)
                          ?? rows.FirstOrDefault(s => s.Name == key && s.StoreId == 0);
                if (row == null)
                    continue;
                property.SetValue(settings, ValueConverter.FromStringValue(row.Value, property.PropertyType));
            }
            return settings;
        }

        public async Task SaveSettingAsync<T>(T settings, int storeId = 0) where T : ISettings, new()
        {
            foreach (var property in SettingProperties(typeof(T)))
                await SetSettingAsync(Key(typeof(T), property.Name), property.GetValue(settings), storeId, false);
        }

        public async Task SaveSettingAsync<T, TPropType>(T settings, Expression<Func<T, TPropType>> keySelector, int storeId = 0, bool clearCache = true) where T : ISettings, new()
        {
            await SetSettingAsync(GetSettingKey(settings, keySelector), keySelector.Compile()(settings), storeId, clearCache);
        }

        public async Task SaveSettingOverridablePerStoreAsync<T, TPropType>(T settings, Expression<Func<T, TPropType>> keySelector, bool overrideForStore, int storeId = 0, bool clearCache = true) where T : ISettings, new()
        {
            if (overrideForStore || storeId == 0)
            {
                await SaveSettingAsync(settings, keySelector, storeId, clearCache);
                return;
            }
            var key = GetSettingKey(settings, keySelector);
            await _settingRepository.DeleteAsync(s => s.Name == key && s.StoreId == storeId);
        }

        public async Task<bool> SettingExistsAsync<T, TPropType>(T settings, Expression<Func<T, TPropType>> keySelector, int storeId = 0) where T : ISettings, new()
        {
            return await GetSettingAsync(GetSettingKey(settings, keySelector), storeId) != null;
        }

        public async Task DeleteSettingAsync<T>() where T : ISettings, new()
        {
            var prefix = typeof(T).Name.ToLowerInvariant() + ".";
            await _settingRepository.DeleteAsync(s => s.Name.StartsWith(prefix));
        }

        public async Task DeleteSettingsAsync(IList<Setting> settings)
        {
            foreach (var setting in settings)
                await _settingRepository.DeleteAsync(setting);
        }

        public Task<IList<Setting>> GetAllSettingsAsync() => _settingRepository.GetAllAsync(q => q.OrderBy(s => s.Name).ThenBy(s => s.StoreId));

        public async Task<Setting> GetSettingAsync(string key, int storeId = 0, bool loadSharedValueIfNotFound = false)
        {
            key = key.Trim().ToLowerInvariant();
            var setting = await _settingRepository.Table.FirstOrDefaultAsync(s => s.Name == key && s.StoreId == storeId);
            if (setting == null && storeId > 0 && loadSharedValueIfNotFound)
                setting = await _settingRepository.Table.FirstOrDefaultAsync(s => s.Name == key && s.StoreId == 0);
            return setting;
        }

        public async Task<T> GetSettingByKeyAsync<T>(string key, T defaultValue = default, int storeId = 0, bool loadSharedValueIfNotFound = false)
        {
            if (string.IsNullOrEmpty(key))
                return defaultValue;
            var setting = await GetSettingAsync(key, storeId, loadSharedValueIfNotFound);
            return setting == null ? defaultValue : ValueConverter.FromStringValue<T>(setting.Value);
        }

        public async Task SetSettingAsync<T>(string key, T value, int storeId = 0, bool clearCache = true)
        {
            key = key.Trim().ToLowerInvariant();
            var stringValue = ValueConverter.ToStringValue(value);
            var setting = await GetSettingAsync(key, storeId);
            if (setting == null)
            {
                await _settingRepository.InsertAsync(new Setting { Name = key, Value = stringValue, StoreId = storeId });
                return;
            }
            setting.Value = stringValue;
            await _settingRepository.UpdateAsync(setting);
        }

        /// <summary>Settings are read from the database on every load: there is no cache to clear</summary>
        public Task ClearCacheAsync() => Task.CompletedTask;

        public string GetSettingKey<TSettings, T>(TSettings settings, Expression<Func<TSettings, T>> keySelector) where TSettings : ISettings, new()
        {
            if (keySelector.Body is not MemberExpression member || member.Member is not PropertyInfo property)
                throw new ArgumentException("The expression must select a property", nameof(keySelector));
            return Key(typeof(TSettings), property.Name);
        }
    }
}

namespace Nop.Services.Logging
{
    public interface ILogger
    {
        Task WarningAsync(string message, Exception exception = null);
        Task ErrorAsync(string message, Exception exception = null);
    }

    /// <summary>Writes to the host's Log table</summary>
    public class DefaultLogger : ILogger
    {
        private readonly IRepository<Log> _logRepository;

        public DefaultLogger(IRepository<Log> logRepository)
        {
            _logRepository = logRepository;
        }

        /// <summary>
        /// Only the level, the two messages and the time are written. nopCommerce's logger also
        /// records the customer, IP address, page URL and referrer URL.
        /// </summary>
        private Task InsertAsync(string level, string message, Exception exception) =>
            _logRepository.InsertAsync(new Log { LogLevel = level, ShortMessage = message, FullMessage = exception?.ToString() ?? string.Empty, CreatedOnUtc = DateTime.UtcNow });

        public Task WarningAsync(string message, Exception exception = null) => InsertAsync("Warning", message, exception);

        public Task ErrorAsync(string message, Exception exception = null) => InsertAsync("Error", message, exception);
    }
}

namespace Nop.Services.Common
{
    public interface IMiscPlugin : Nop.Services.Plugins.IPlugin
    {
    }

    public interface IGenericAttributeService
    {
        Task<TPropType> GetAttributeAsync<TPropType>(BaseEntity entity, string key, int storeId = 0, TPropType defaultValue = default);
        Task SaveAttributeAsync<TPropType>(BaseEntity entity, string key, TPropType value, int storeId = 0);
    }

    public class GenericAttributeService : IGenericAttributeService
    {
        private readonly IRepository<GenericAttribute> _attributeRepository;

        public GenericAttributeService(IRepository<GenericAttribute> attributeRepository)
        {
            _attributeRepository = attributeRepository;
        }

        public async Task<TPropType> GetAttributeAsync<TPropType>(BaseEntity entity, string key, int storeId = 0, TPropType defaultValue = default)
        {
            var keyGroup = entity.GetType().Name;
            var attribute = await _attributeRepository.Table.FirstOrDefaultAsync(a => a.EntityId == entity.Id && a.KeyGroup == keyGroup && a.Key == key && a.StoreId == storeId);
            return attribute == null ? defaultValue : ValueConverter.FromStringValue<TPropType>(attribute.Value);
        }

        public async Task SaveAttributeAsync<TPropType>(BaseEntity entity, string key, TPropType value, int storeId = 0)
        {
            var keyGroup = entity.GetType().Name;
            var attribute = await _attributeRepository.Table.FirstOrDefaultAsync(a => a.EntityId == entity.Id && a.KeyGroup == keyGroup && a.Key == key && a.StoreId == storeId);
            var stringValue = ValueConverter.ToStringValue(value);
            if (attribute != null && string.IsNullOrEmpty(stringValue))
                await _attributeRepository.DeleteAsync(attribute);
            else if (attribute != null)
            {
                attribute.Value = stringValue;
                await _attributeRepository.UpdateAsync(attribute);
            }
            else if (!string.IsNullOrEmpty(stringValue))
                await _attributeRepository.InsertAsync(new GenericAttribute { EntityId = entity.Id, KeyGroup = keyGroup, Key = key, Value = stringValue, StoreId = storeId });
        }
    }
}

namespace Nop.Services.Stores
{
    public interface IStoreService
    {
        Task<IList<Store>> GetAllStoresAsync();
        Task<Store> GetStoreByIdAsync(int storeId);
    }

    public class StoreService : IStoreService
    {
        private readonly IRepository<Store> _storeRepository;

        public StoreService(IRepository<Store> storeRepository)
        {
            _storeRepository = storeRepository;
        }

        public Task<IList<Store>> GetAllStoresAsync() => _storeRepository.GetAllAsync(q => q.OrderBy(s => s.DisplayOrder).ThenBy(s => s.Id));

        public Task<Store> GetStoreByIdAsync(int storeId) => _storeRepository.GetByIdAsync(storeId);
    }
}

namespace Nop.Services.Customers
{
    public interface ICustomerService
    {
        Task<Customer> GetCustomerByIdAsync(int customerId);
        Task<Customer> GetCustomerByEmailAsync(string email);
        Task<Customer> GetCustomerByGuidAsync(Guid customerGuid);
        Task InsertCustomerAsync(Customer customer);
        Task UpdateCustomerAsync(Customer customer);
        Task<bool> IsAdminAsync(Customer customer, bool onlyActiveCustomerRoles = true);
        Task<bool> IsRegisteredAsync(Customer customer, bool onlyActiveCustomerRoles = true);
    }

    public class CustomerService : ICustomerService
    {
        private readonly IRepository<Customer> _customerRepository;

        public CustomerService(IRepository<Customer> customerRepository)
        {
            _customerRepository = customerRepository;
        }

        public Task<Customer> GetCustomerByIdAsync(int customerId) => _customerRepository.GetByIdAsync(customerId);

        public async Task<Customer> GetCustomerByEmailAsync(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return null;
            email = email.Trim().ToLowerInvariant();
            return await _customerRepository.Table.FirstOrDefaultAsync(c => c.Email.ToLower() == email);
        }

        public Task<Customer> GetCustomerByGuidAsync(Guid customerGuid) => _customerRepository.Table.FirstOrDefaultAsync(c => c.CustomerGuid == customerGuid);

        public Task InsertCustomerAsync(Customer customer) => _customerRepository.InsertAsync(customer);

        public Task UpdateCustomerAsync(Customer customer) => _customerRepository.UpdateAsync(customer);

        /// <summary>
        /// Roles come from the customer's comma-separated SystemRoles text rather than from role
        /// records. onlyActiveCustomerRoles is ignored in both checks below, unlike nopCommerce,
        /// which reads the customer's role mappings and can skip inactive roles.
        /// </summary>
        private static bool IsInRole(Customer customer, string role) =>
            customer != null && (customer.SystemRoles ?? string.Empty).Split(',', StringSplitOptions.TrimEntries).Contains(role);

        public Task<bool> IsAdminAsync(Customer customer, bool onlyActiveCustomerRoles = true) => Task.FromResult(IsInRole(customer, NopCustomerDefaults.AdministratorsRoleName));

        public Task<bool> IsRegisteredAsync(Customer customer, bool onlyActiveCustomerRoles = true) => Task.FromResult(IsInRole(customer, NopCustomerDefaults.RegisteredRoleName));
    }
}

namespace Nop.Services.Security
{
    public static class StandardPermissionProvider
    {
        public const string AccessAdminPanel = "AccessAdminPanel";
        public const string ManageSettings = "ManageSettings";
        public const string ManagePlugins = "ManagePlugins";
        public const string ManageScheduleTasks = "ManageScheduleTasks";
        public const string ManageOrders = "ManageOrders";
        public const string ManageShippingSettings = "ManageShippingSettings";
        public const string ManageExternalAuthenticationMethods = "ManageExternalAuthenticationMethods";
    }

    public interface IPermissionService
    {
        Task<bool> AuthorizeAsync(string permissionSystemName);
        Task<bool> AuthorizeAsync(string permissionSystemName, Customer customer);
    }

    /// <summary>Administrators hold every permission; no one else holds an admin permission</summary>
    public class PermissionService : IPermissionService
    {
        private readonly IWorkContext _workContext;
        private readonly Nop.Services.Customers.ICustomerService _customerService;

        public PermissionService(IWorkContext workContext, Nop.Services.Customers.ICustomerService customerService)
        {
            _workContext = workContext;
            _customerService = customerService;
        }

        public async Task<bool> AuthorizeAsync(string permissionSystemName) =>
            await AuthorizeAsync(permissionSystemName, await _workContext.GetCurrentCustomerAsync());

        /// <summary>
        /// permissionSystemName is ignored, so an active, undeleted administrator passes every
        /// check and everyone else fails. nopCommerce instead checks whether one of the customer's
        /// roles is mapped to that permission record.
        /// </summary>
        public async Task<bool> AuthorizeAsync(string permissionSystemName, Customer customer) =>
            customer is { Active: true, Deleted: false } && await _customerService.IsAdminAsync(customer);
    }
}

namespace Nop.Services.Messages
{
    public enum NotifyType
    {
        Success,
        Error
    }

    public class NotifyData
    {
        public NotifyType Type { get; set; }
        public string Message { get; set; }
        public bool Encode { get; set; }
    }

    public interface INotificationService
    {
        void SuccessNotification(string message, bool persistForTheNextRequest = true, bool encode = true);
        void ErrorNotification(string message, bool persistForTheNextRequest = true, bool encode = true);
        IList<NotifyData> TakeNotifications();
    }

    /// <summary>Notifications kept in TempData for the next page, or in the request for this one</summary>
    public class NotificationService : INotificationService
    {
        public const string TempDataKey = "nop.notifications";
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly ITempDataDictionaryFactory _tempDataFactory;

        public NotificationService(IHttpContextAccessor httpContextAccessor, ITempDataDictionaryFactory tempDataFactory)
        {
            _httpContextAccessor = httpContextAccessor;
            _tempDataFactory = tempDataFactory;
        }

        private void Prepare(NotifyType type, string message, bool persistForTheNextRequest, bool encode)
        {
            var context = _httpContextAccessor.HttpContext;
            if (context == null)
                return;
            var data = new NotifyData { Type = type, Message = message, Encode = encode };
            if (persistForTheNextRequest)
            {
                var tempData = _tempDataFactory.GetTempData(context);
                var list = tempData.Peek(TempDataKey) is string json ? JsonSerializer.Deserialize<List<NotifyData>>(json) : new List<NotifyData>();
                list.Add(data);
                tempData[TempDataKey] = JsonSerializer.Serialize(list);
            }
            else
            {
                var list = context.Items[TempDataKey] as List<NotifyData> ?? new List<NotifyData>();
                list.Add(data);
                context.Items[TempDataKey] = list;
            }
        }

        public void SuccessNotification(string message, bool persistForTheNextRequest = true, bool encode = true) => Prepare(NotifyType.Success, message, persistForTheNextRequest, encode);

        public void ErrorNotification(string message, bool persistForTheNextRequest = true, bool encode = true) => Prepare(NotifyType.Error, message, persistForTheNextRequest, encode);

        public IList<NotifyData> TakeNotifications()
        {
            var context = _httpContextAccessor.HttpContext;
            var result = new List<NotifyData>();
            if (context == null)
                return result;
            if (_tempDataFactory.GetTempData(context)[TempDataKey] is string json)
                result.AddRange(JsonSerializer.Deserialize<List<NotifyData>>(json));
            if (context.Items[TempDataKey] is List<NotifyData> items)
                result.AddRange(items);
            context.Items.Remove(TempDataKey);
            return result;
        }
    }
}

namespace Nop.Services.Events
{
    public interface IConsumer<T>
    {
        Task HandleEventAsync(T eventMessage);
    }

    /// <summary>Hands an event to every registered consumer of its type</summary>
    public class EventPublisher : IEventPublisher
    {
        private readonly IServiceProvider _serviceProvider;

        public EventPublisher(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }

        public async Task PublishAsync<TEvent>(TEvent @event)
        {
            // A consumer that throws ends the loop, so later consumers are skipped and the
            // exception reaches the caller. nopCommerce's publisher logs each consumer's exception
            // and goes on to the next consumer.
            foreach (var consumer in _serviceProvider.GetServices<IConsumer<TEvent>>())
                await consumer.HandleEventAsync(@event);
        }
    }
}

// Stand-in for the host platform's localization services: locale string resources and localized properties.
using System.Linq.Expressions;
using System.Reflection;
using Nop.Core;
using Nop.Core.Configuration;
using Nop.Core.Domain.Localization;
using Nop.Data;

namespace Nop.Services.Localization
{
    public interface ILanguageService
    {
        Task<IList<Language>> GetAllLanguagesAsync(bool showHidden = false, int storeId = 0);
    }

    public class LanguageService : ILanguageService
    {
        private readonly IRepository<Language> _languageRepository;

        public LanguageService(IRepository<Language> languageRepository)
        {
            _languageRepository = languageRepository;
        }

        /// <summary>
        /// storeId is ignored in this stub. In nopCommerce's service, when storeId is above zero,
        /// languages not mapped to that store are also dropped.
        /// </summary>
        public Task<IList<Language>> GetAllLanguagesAsync(bool showHidden = false, int storeId = 0) =>
            _languageRepository.GetAllAsync(q => q.Where(l => showHidden || l.Published).OrderBy(l => l.DisplayOrder).ThenBy(l => l.Id));
    }

    public interface ILocalizationService
    {
        Task<string> GetResourceAsync(string resourceKey);
        Task<string> GetResourceAsync(string resourceKey, int languageId, bool logIfNotFound = true, string defaultValue = "", bool returnEmptyIfNotFound = false);
        Task AddOrUpdateLocaleResourceAsync(IDictionary<string, string> resources, int? languageId = null);
        Task DeleteLocaleResourcesAsync(string resourceNamePrefix, int? languageId = null);
        Task<TPropType> GetLocalizedAsync<TEntity, TPropType>(TEntity entity, Expression<Func<TEntity, TPropType>> keySelector, int? languageId = null) where TEntity : BaseEntity;
        Task<string> GetLocalizedSettingAsync<TSettings>(TSettings settings, Expression<Func<TSettings, string>> keySelector, int languageId, int storeId, bool returnDefaultValue = true, bool ensureTwoPublishedLanguages = true) where TSettings : ISettings, new();
        Task SaveLocalizedSettingAsync<TSettings>(TSettings settings, Expression<Func<TSettings, string>> keySelector, int languageId, string value) where TSettings : ISettings, new();
    }

    public class LocalizationService : ILocalizationService
    {
        private readonly IRepository<LocaleStringResource> _resourceRepository;
        private readonly IRepository<LocalizedProperty> _propertyRepository;
        private readonly ILanguageService _languageService;
        private readonly IWorkContext _workContext;

        public LocalizationService(IRepository<LocaleStringResource> resourceRepository,
            IRepository<LocalizedProperty> propertyRepository,
            ILanguageService languageService,
            IWorkContext workContext)
        {
            _resourceRepository = resourceRepository;
            _propertyRepository = propertyRepository;
            _languageService = languageService;
            _workContext = workContext;
        }

        private static string PropertyName<T, TProp>(Expression<Func<T, TProp>> keySelector) =>
            keySelector.Body is MemberExpression { Member: PropertyInfo property } ? property.Name : throw new ArgumentException("The expression must select a property", nameof(keySelector));

        public async Task<string> GetResourceAsync(string resourceKey)
        {
            var language = await _workContext.GetWorkingLanguageAsync();
            return await GetResourceAsync(resourceKey, language?.Id ?? 0);
        }

        /// <summary>
        /// This stub ignores logIfNotFound and caches nothing. nopCommerce's service logs a warning
        /// for a missing resource when logIfNotFound is true.
        /// </summary>
        public async Task<string> GetResourceAsync(string resourceKey, int languageId, bool logIfNotFound = true, string defaultValue = "", bool returnEmptyIfNotFound = false)
        {
            var key = (resourceKey ?? string.Empty).Trim().ToLowerInvariant();
            var resource = await _resourceRepository.Table.FirstOrDefaultAsync(r => r.LanguageId == languageId && r.ResourceName == key);
            if (resource != null)
                return resource.ResourceValue;
            if (!string.IsNullOrEmpty(defaultValue))
                return defaultValue;
            return returnEmptyIfNotFound ? string.Empty : resourceKey;
        }

        public async Task AddOrUpdateLocaleResourceAsync(IDictionary<string, string> resources, int? languageId = null)
        {
            foreach (var language in await _languageService.GetAllLanguagesAsync(true))
            {
                if (languageId.HasValue && language.Id != languageId.Value)
                    continue;
                foreach (var (name, value) in resources)
                {
                    var key = name.Trim().ToLowerInvariant();
                    var resource = await _resourceRepository.Table.FirstOrDefaultAsync(r => r.LanguageId == language.Id && r.ResourceName == key);
                    if (resource == null)
                        await _resourceRepository.InsertAsync(new LocaleStringResource { LanguageId = language.Id, ResourceName = key, ResourceValue = value });
                    else if (resource.ResourceValue != value)
                    {
                        resource.ResourceValue = value;
                        await _resourceRepository.UpdateAsync(resource);
                    }
                }
            }
        }

        public async Task DeleteLocaleResourcesAsync(string resourceNamePrefix, int? languageId = null)
        {
            var prefix = resourceNamePrefix.Trim().ToLowerInvariant();
            await _resourceRepository.DeleteAsync(r => (!languageId.HasValue || r.LanguageId == languageId.Value) && r.ResourceName.StartsWith(prefix));
        }

        private async Task<string> GetLocalizedValueAsync(int entityId, int languageId, string keyGroup, string key)
        {
            var property = await _propertyRepository.Table.FirstOrDefaultAsync(p => p.EntityId == entityId && p.LanguageId == languageId && p.LocaleKeyGroup == keyGroup && p.LocaleKey == key);
            return property?.LocaleValue;
        }

        /// <summary>
        /// This stub looks up the localized value however many languages are published.
        /// nopCommerce's GetLocalizedAsync, by default, returns the entity's own value unless at
        /// least two languages are published.
        /// </summary>
        public async Task<TPropType> GetLocalizedAsync<TEntity, TPropType>(TEntity entity, Expression<Func<TEntity, TPropType>> keySelector, int? languageId = null) where TEntity : BaseEntity
        {
            var language = languageId ?? (await _workContext.GetWorkingLanguageAsync())?.Id ?? 0;
            var value = await GetLocalizedValueAsync(entity.Id, language, entity.GetType().Name, PropertyName(keySelector));
            return string.IsNullOrEmpty(value) ? keySelector.Compile()(entity) : ValueConverter.FromStringValue<TPropType>(value);
        }

        /// <summary>
        /// This stub ignores ensureTwoPublishedLanguages and keys the value on the settings class
        /// name and property, with the store id as the entity id. nopCommerce keys localized
        /// settings on the stored setting record itself.
        /// </summary>
        public async Task<string> GetLocalizedSettingAsync<TSettings>(TSettings settings, Expression<Func<TSettings, string>> keySelector, int languageId, int storeId, bool returnDefaultValue = true, bool ensureTwoPublishedLanguages = true) where TSettings : ISettings, new()
        {
            var value = await GetLocalizedValueAsync(storeId, languageId, typeof(TSettings).Name, PropertyName(keySelector));
            if (string.IsNullOrEmpty(value) && storeId > 0)
                value = await GetLocalizedValueAsync(0, languageId, typeof(TSettings).Name, PropertyName(keySelector));
            if (string.IsNullOrEmpty(value) && returnDefaultValue)
                value = keySelector.Compile()(settings);
            return value;
        }

        public async Task SaveLocalizedSettingAsync<TSettings>(TSettings settings, Expression<Func<TSettings, string>> keySelector, int languageId, string value) where TSettings : ISettings, new()
        {
            var keyGroup = typeof(TSettings).Name;
            var key = PropertyName(keySelector);
            var property = await _propertyRepository.Table.FirstOrDefaultAsync(p => p.EntityId == 0 && p.LanguageId == languageId && p.LocaleKeyGroup == keyGroup && p.LocaleKey == key);
            if (property != null && string.IsNullOrEmpty(value))
                await _propertyRepository.DeleteAsync(property);
            else if (property != null)
            {
                property.LocaleValue = value;
                await _propertyRepository.UpdateAsync(property);
            }
            else if (!string.IsNullOrEmpty(value))
                await _propertyRepository.InsertAsync(new LocalizedProperty { EntityId = 0, LanguageId = languageId, LocaleKeyGroup = keyGroup, LocaleKey = key, LocaleValue = value });
        }
    }
}

/*
 * Stores named string values per store in a database table and converts them to and from typed
 * values with component-model type converters. Every read and write first makes sure the table's
 * schema migration has been attempted, then finds the record through a per-instance cache keyed by
 * store and lower-cased name. When no record exists for a store, the store 0 record is used, and
 * failing that a setting with a "CheckingDeliveryStatusState." prefix, which is then copied into
 * the table. Writes reload the record, insert it or update it, and skip the update when the text
 * is unchanged.
 */
using System.ComponentModel;
using FluentMigrator.Runner;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Data;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Microsoft.Extensions.DependencyInjection;
using Nop.Data;
using Nop.Services.Configuration;
using Nop.Services.Logging;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services;

public class CheckingDeliveryStatusStateService : ICheckingDeliveryStatusStateService
{
    #region Fields

    private readonly IRepository<MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain.CheckingDeliveryStatusState> _stateRepository;
    private readonly ISettingService _settingService;
    private readonly IServiceScopeFactory _serviceScopeFactory;
    private readonly ILogger _logger;

    /// <summary>
    /// The flag is static, so the migration runs for the first caller in the process only; the
    /// semaphore makes concurrent first callers wait instead of running it twice.
    /// </summary>
    private static bool _schemaVerified;
    private static readonly SemaphoreSlim _schemaSemaphore = new(1, 1);

    /// <summary>
    /// Null lookups are cached too, so a missing name is not queried again by non-reload lookups on
    /// this instance.
    /// </summary>
    private readonly Dictionary<string, MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain.CheckingDeliveryStatusState> _stateCache = [];

    #endregion

    #region Ctor

    public CheckingDeliveryStatusStateService(
        IRepository<MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain.CheckingDeliveryStatusState> stateRepository,
        ISettingService settingService,
        IServiceScopeFactory serviceScopeFactory,
        ILogger logger)
    {
        _stateRepository = stateRepository;
        _settingService = settingService;
        _serviceScopeFactory = serviceScopeFactory;
        _logger = logger;
    }

    #endregion

    #region Utils

    /// <summary>
    /// For example, name "LastRun" in store 2 gives the key "2:lastrun".
    /// </summary>
    private static string BuildStateCacheKey(string name, int storeId)
    {
        return $"{storeId}:{name.ToLowerInvariant()}";
    }

    private async Task EnsureSchemaAsync()
    {
        if (_schemaVerified)
            return;

        await _schemaSemaphore.WaitAsync();
        try
        {
            // Checked again under the lock because another caller may have finished the migration
            // while this one waited.
            if (_schemaVerified)
                return;

            try
            {
                using var scope = _serviceScopeFactory.CreateScope();
                scope.ServiceProvider.GetRequiredService<IMigrationRunner>().Up(new SchemaMigration());
            }
            catch (Exception ex)
            {
                await _logger.ErrorAsync("Checking delivery status: schema ensure failed", ex);
            }
        }
        finally
        {
            // Set even when the migration threw, so a failure is logged once and never retried.
            _schemaVerified = true;
            _schemaSemaphore.Release();
        }
    }

    private async Task<MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain.CheckingDeliveryStatusState> GetStateRecordByNameAsync(string name, int storeId, bool reload = false)
    {
        var cacheKey = BuildStateCacheKey(name, storeId);

        // A reload skips the cache and refreshes it from the table.
        if (!reload && _stateCache.TryGetValue(cacheKey, out var state))
            return state;

        var loaded = await _stateRepository.Table
            .FirstOrDefaultAsync(x => x.Name == name && x.StoreId == storeId);
        _stateCache[cacheKey] = loaded;

        return loaded;
    }

    #endregion

    #region Methods

    public virtual async Task<T> GetValueAsync<T>(string name, int storeId = 0, T defaultValue = default)
    {
        if (string.IsNullOrEmpty(name))
            throw new ArgumentNullException(nameof(name));

        var value = await GetValueInternalAsync(name, storeId);
        if (string.IsNullOrEmpty(value))
            return defaultValue;

        var typeConverter = TypeDescriptor.GetConverter(typeof(T));
        // Text the converter rejects yields the default instead of throwing.
        if (!typeConverter.CanConvertFrom(typeof(string)) || !typeConverter.IsValid(value))
            return defaultValue;

        // Parsed with the invariant culture to match ConvertToInvariantString in SetValueAsync;
        // for example, 1.5 is stored as "1.5" whatever the current culture.
        return (T)typeConverter.ConvertFromInvariantString(value);
    }

    public virtual async Task SetValueAsync<T>(string name, T value, int storeId = 0)
    {
        if (string.IsNullOrEmpty(name))
            throw new ArgumentNullException(nameof(name));

        // A null value is stored as null, which GetValueAsync later reads back as the default.
        var valueStr = value is null
            ? null
            : TypeDescriptor.GetConverter(typeof(T)).ConvertToInvariantString(value);

        await SetValueInternalAsync(name, valueStr, storeId);
    }

    private async Task<string> GetValueInternalAsync(string name, int storeId = 0)
    {
        await EnsureSchemaAsync();

        var state = await GetStateRecordByNameAsync(name, storeId);

        // A store-specific lookup falls back to the store 0 value.
        if (state is null && storeId > 0)
            state = await GetStateRecordByNameAsync(name, 0);

        if (state is not null)
            return state.Value;

        // The true argument makes the setting service return the shared value when no
        // store-specific setting exists.
        var setting = await _settingService.GetSettingAsync($"CheckingDeliveryStatusState.{name}", storeId, true);
        if (string.IsNullOrEmpty(setting?.Value))
            return null;

        // Copied under the setting's own store, which may be 0, so later reads find it in the
        // table.
        await SetValueInternalAsync(name, setting.Value, setting.StoreId);

        return setting.Value;
    }

    private async Task SetValueInternalAsync(string name, string value, int storeId = 0)
    {
        await EnsureSchemaAsync();

        // Reloaded so the update works on the current row and not a stale cached one.
        var state = await GetStateRecordByNameAsync(name, storeId, reload: true);

        if (state is null)
        {
            state = new MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain.CheckingDeliveryStatusState
            {
                StoreId = storeId,
                Name = name,
                Value = value,
                UpdatedOnUtc = DateTime.UtcNow
            };

            try
            {
                await _stateRepository.InsertAsync(state, false);
                _stateCache[BuildStateCacheKey(name, storeId)] = state;
                return;
            }
            catch (Exception)
            {
                // If the insert throws but a record can now be found, that record is updated
                // instead; otherwise the original exception is rethrown.
                state = await GetStateRecordByNameAsync(name, storeId, reload: true);

                if (state is null)
                    throw;
            }
        }

        // An ordinal match means nothing changed, so no update is written.
        if (string.Equals(state.Value, value, StringComparison.Ordinal))
            return;

        state.Value = value;
        state.UpdatedOnUtc = DateTime.UtcNow;

        await _stateRepository.UpdateAsync(state, false);
    }

    #endregion
}

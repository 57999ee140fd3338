namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services;

/// <summary>
/// Keeps named values of the plugin (per store, store 0 for all stores) in the plugin's state table
/// </summary>
public interface ICheckingDeliveryStatusStateService
{
    Task<T> GetValueAsync<T>(string name, int storeId = 0, T defaultValue = default);

    Task SetValueAsync<T>(string name, T value, int storeId = 0);
}

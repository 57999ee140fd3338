namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus;

/// <summary>
/// Represents default values related to CheckingDeliveryStatus plugin
/// </summary>
public static class CheckingDeliveryStatusDefaults
{
    /// <summary>
    /// Gets a name of the task assembly
    /// </summary>
    public const string TaskType = "MelveVo.Plugin.Misc.CheckingDeliveryStatus.CheckingDeliveryStatusTask";

    /// <summary>
    /// Gets a name of the task assembly
    /// </summary>
    public const string OldTaskType = "MelveVo.Plugin.Misc.CheckingDeliveryStatus.CheckingDeliveryStatusTask, MelveVo.Plugin.Misc.CheckingDeliveryStatus";

    /// <summary>
    /// Gets a name of the task
    /// </summary>
    public const string TaskName = "Checking Delivery Status";
}

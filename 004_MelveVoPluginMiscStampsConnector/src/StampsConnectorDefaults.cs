namespace MelveVo.Plugin.Misc.StampsConnector;

/// <summary>
/// Represents plugin constants
/// </summary>
public static class StampsConnectorDefaults
{
    /// <summary>
    /// Gets task type full name 
    /// </summary>
    public const string TaskType = "MelveVo.Plugin.Misc.StampsConnector.StampsEngineTask";

    /// <summary>
    /// Gets old task type required 'typeName, assemblyName' format
    /// </summary>
    public const string OldTaskType = "MelveVo.Plugin.Misc.StampsConnector.StampsEngineTask, MelveVo.Plugin.Misc.StampsConnector";

    /// <summary>
    /// Gets task name
    /// </summary>
    public const string TaskName = "stamps.com AvtoSync";
}

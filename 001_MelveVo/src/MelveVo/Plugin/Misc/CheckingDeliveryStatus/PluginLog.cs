using System;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
    public static class PluginLog
    {
        /// <summary>
        /// Gets "MelveVo.Plugin.Misc.CheckingDeliveryStatus": the plugin's system name, its log file name (Logs/CheckingDeliveryStatus.log) and the prefix of its resources
        /// </summary>
        public static string SystemName
        {
            get { return "MelveVo.Plugin.Misc.CheckingDeliveryStatus"; }
        }
        public static string SystemName2
        {
            get { return "MelveVo.Misc"; }
        }
        public static string SystemName2All
        {
            get { return "MelveVo.Misc.All"; }
        }
        /// <summary>
        /// Gets the settings key under which the Configure page saves the serial number
        /// </summary>
        public static string SystemName3
        {
            get { return "CheckingDeliveryStatusSettings.SerialNumber"; }
        }
        /// <summary>
        /// Gets the settings key under which InstallAsync records the first installation date (UTC), the start of the trial period
        /// </summary>
        public static string InstallDateSettingKey
        {
            get { return "MelveVo.Plugin.Misc.CheckingDeliveryStatus.InstallDate"; }
        }
        public static string Folder
        {
            get { return "Plugins/" + ZENDATRADefaults.ZENDATRAScheme; }
        }
        public static DateTime NopCommerceReleaseDate
        {
            get { return new DateTime(2022, 12, 20); }
        }
    }

    public static class ZENDATRADefaults
    {
        /// <summary>
        /// Gets the plugin's folder under Plugins/ (its views)
        /// </summary>
        public const string ZENDATRAScheme = "Misc.CheckingDeliveryStatus";
    }

    public static class SettingDefaults
    {
        /// <summary>
        /// Gets the prefix of the settings under which older versions kept the plugin's state (they are kept under their plain names)
        /// </summary>
        public const string Prefix = "";
    }

    public static class LocalizationDefaults
    {
        /// <summary>
        /// Gets the log message of an error in the plugin's schedule task
        /// </summary>
        public const string GeneralScopeCheckingDeliveryStatus = "Checking delivery status: the delivery status synchronization has failed";
    }

    public static class MelveVoCheckingDeliveryStatusPermissionProvider
    {
        /// <summary>
        /// Gets the permission to manage the plugin (its menu item)
        /// </summary>
        public const string ManageCheckingDeliveryStatusPlugin = "ManageCheckingDeliveryStatusPlugin";
    }
}

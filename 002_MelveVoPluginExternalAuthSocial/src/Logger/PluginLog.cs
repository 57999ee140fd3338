using System;
using System.Threading.Tasks;

namespace MelveVo.Plugin.ExternalAuth.Social.Logger
{
    public static class PluginLog
    {
        /// <summary>
        /// Gets the plugin system name (plugin.json), the prefix of its resource keys and the provider name of its logins
        /// </summary>
        public static string SystemName
        {
            get { return "MelveVo.ExternalAuth.Social"; }
        }
        public static string SystemName2
        {
            get { return "MelveVo.ExternalAuth"; }
        }
        public static string SystemName2All
        {
            get { return "MelveVo.ExternalAuth.All"; }
        }
        /// <summary>
        /// Gets the settings key under which the Configure page saves the serial number
        /// </summary>
        public static string SystemName3
        {
            get { return "SocialExternalAuthSettings.SerialNumber"; }
        }
        public static string Folder
        {
            get { return "Plugins/MelveVo.Plugin.ExternalAuth.Social"; }
        }
        public static DateTime NopCommerceReleaseDate
        {
            get { return new DateTime(2022, 12, 20); }
        }
        /// <summary>
        /// Gets the log file name after the system name
        /// </summary>
        public static string LogFile
        {
            get { return ".log"; }
        }
        public static string DateFormat
        {
            get { return "yyyy-MM-dd HH:mm:ss"; }
        }

        /// <summary>
        /// Writes a debug message to the plugin's log file (callers check that debug logging is on)
        /// </summary>
        public static Task LogMessageAsync(string message)
        {
            return new ZENDATRALogger(true).LogMessageAsync(message);
        }

        /// <summary>
        /// Hidden-string decoder: its key is not available, so the text passes through unchanged
        /// </summary>
        public static string d(string text, int key)
        {
            return text;
        }
    }

    /// <summary>
    /// The hidden-string table: its contents are not available, so it holds empty entries and its decoder passes them through
    /// </summary>
    public static class PluginApi
    {
        public static readonly string[] g = new string[48].Select(_ => string.Empty).ToArray();

        public static string d(string text)
        {
            return text;
        }
    }

    public static class DefaultLogger
    {
        /// <summary>
        /// Gets the folder of the log files
        /// </summary>
        public static string LogPath
        {
            get { return "Logs/"; }
        }
    }
}

/*
 * Fixed identifier strings and a fixed date, read by the plugin and by TestDataPlugin.
 * TestDataPlugin reads the setting key from SystemName3, uses SystemName2 and SystemName2All as
 * suffixes when matching a registration code, and compares a code's date against
 * NopCommerceReleaseDate.
 */
using System;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    public static class PluginLog
    {
        /// <summary>
        /// Gets "MelveVo.Misc.StampsConnector"
        /// </summary>
        public static string SystemName
        {
            get { return "MelveVo.Misc.StampsConnector"; }
        }
        /// <summary>
        /// CheckRegister accepts a code that matches with either this suffix or SystemName2All.
        /// </summary>
        public static string SystemName2
        {
            get { return "MelveVo.Misc"; }
        }
        public static string SystemName2All
        {
            get { return "MelveVo.Misc.All"; }
        }
        public static string SystemName3
        {
            get { return "StampsSettings.SerialNumber"; }
        }
        public static string Folder
        {
            get { return "MelveVo.Misc.StampsConnector"; }
        }
        /// <summary>
        /// A key counts as expired when its decoded date, plus one year and two days, falls before
        /// this value.
        /// </summary>
        public static DateTime NopCommerceReleaseDate
        {
            get { return new DateTime(2022, 12, 20); }
        }
    }
}

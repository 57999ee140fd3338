using System;

namespace MelveVo.Plugin.Misc.ShareYourCart
{
    public static class PluginLog
    {
        /// <summary>
        /// Gets "MelveVo.Misc.ShareYourCart"
        /// </summary>
        public static string SystemName
        {
            get { return "MelveVo.Misc.ShareYourCart"; }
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
            get { return "ShareYourCartSettings.SerialNumber"; }
        }
        public static string Folder
        {
            get { return "Plugins/Misc.ShareYourCart"; }
        }
        public static DateTime NopCommerceReleaseDate
        {
            get { return new DateTime(2022, 12, 20); }
        }
    }
}

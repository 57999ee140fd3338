using Nop.Core.Configuration;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core.UPS
{
    /// <summary>
    /// Represents plugin constants
    /// </summary>
    public class UPSDefaults
    {
        /// <summary>
        /// Gets a timeout for request to UPS API 
        /// </summary>
        public static int RequestTimeout => 15;

        /// <summary>
        /// Gets a user-agent for request to UPS API 
        /// </summary>
        public static string UserAgent => "zendatra_nopCommerce_plugin_for_UPS/2.00";

        /// <summary>
        /// Gets api url
        /// </summary>
        public static string ApiUrl => "https://onlinetools.ups.com/";
    }
}

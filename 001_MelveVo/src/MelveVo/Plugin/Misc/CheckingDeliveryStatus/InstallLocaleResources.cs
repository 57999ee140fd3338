/*
 * Holds the plugin's English resource texts as one name-to-text dictionary. It writes them through
 * the platform's ILocalizationService on install and update, and removes them on uninstall. Names
 * are built from three prefixes: settings and configuration page labels, plugin messages such as
 * the licence, menu and FedEx checker texts, and DPDEndpoint enum value names. Two licence names
 * sit under a separate fixed prefix. Every method resolves the service from EngineContext when it
 * runs, so the engine must already be started.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Nop.Core.Infrastructure;
using Nop.Services.Localization;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus
{
    /// <summary>
    /// Installs, updates and removes the locale resources of the Checking delivery status plugin
    /// </summary>
    public static class InstallLocaleResources
    {
        #region Resources

        /// <summary>
        /// Names under this prefix join it to a settings member name. For example, Settings +
        /// "USPS_Enabled" gives "Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.USPS_Enabled", so
        /// renaming either part changes the stored resource name.
        /// </summary>
        private const string Settings = "Admin.MelveVo.Plugin.Misc.CheckingDeliveryStatus.";
        /// <summary>
        /// TestDataPlugin.GetMessageAboutLicenceAsync builds
        /// "Plugins.MelveVo.CheckingDeliveryStatus.License." plus a LicenseStatus name, so the four
        /// License entries under this prefix must match Registered, Trial, TrialExpired and
        /// Expired. It formats them with {0} as the trial end (yyyy-MM-dd) and {1} as the store
        /// URL.
        /// </summary>
        private const string Plugin = "Plugins.MelveVo.CheckingDeliveryStatus.";
        /// <summary>
        /// Resource names of DPDEndpoint values; Global and CNS share one text, as do Interlink and
        /// UK.
        /// </summary>
        private const string Endpoint = "Enums.MelveVo.Plugin.Misc.CheckingDeliveryStatus.DPDEndpoint.";

        /// <summary>
        /// Built anew on each call, so install and uninstall read the same set of names and no
        /// caller can change a shared copy.
        /// </summary>
        private static IDictionary<string, string> GetResources()
        {
            // Keys are set through the indexer, so a repeated name would keep its last text
            // instead of throwing as Add would.
            return new Dictionary<string, string>
            {
                //settings model display names
                [Settings + "Enabled"] = "Enabled",
                [Settings + "USPS_Enabled"] = "USPS enabled",
                [Settings + "USPS_ConsumerKey"] = "USPS consumer key",
                [Settings + "USPS_ConsumerSecret"] = "USPS consumer secret",
                [Settings + "UPS_Enabled"] = "UPS enabled",
                [Settings + "UPS_AccountNumber"] = "UPS account number",
                [Settings + "UPS_ClientId"] = "UPS client ID",
                [Settings + "UPS_ClientSecret"] = "UPS client secret",
                [Settings + "FedEx_Enabled"] = "FedEx enabled",
                [Settings + "FedEx_ClientId"] = "FedEx client ID (API key)",
                [Settings + "FedEx_ClientSecret"] = "FedEx client secret (secret key)",
                [Settings + "CanadaPost_Enabled"] = "Canada Post enabled",
                [Settings + "CanadaPost_Api"] = "Canada Post API key",
                [Settings + "Canpar_Enabled"] = "Canpar enabled",
                [Settings + "Purolator_Enabled"] = "Purolator enabled",
                [Settings + "Purolator_Key"] = "Purolator key",
                [Settings + "Purolator_Password"] = "Purolator password",
                [Settings + "AustraliaPost_Enabled"] = "Australia Post enabled",
                [Settings + "AustraliaPost_Accountnumber"] = "Australia Post account number (API key)",
                [Settings + "RoyalMail_Enabled"] = "Royal Mail enabled",
                [Settings + "RoyalMail_ApplicationId"] = "Royal Mail application ID",
                [Settings + "DHL_Enabled"] = "DHL Express enabled",
                [Settings + "DHL_APIKey"] = "DHL Express API key",
                [Settings + "DHL_APISecret"] = "DHL Express API secret",
                [Settings + "DHLUnified_Enabled"] = "DHL (unified tracking) enabled",
                [Settings + "DHLUnified_APIKey"] = "DHL (unified tracking) API key",
                [Settings + "DHLUnified_Service"] = "DHL (unified tracking) service",
                [Settings + "DPD_Enabled"] = "DPD enabled",
                [Settings + "DPD_Endpoint"] = "DPD endpoint",
                [Settings + "DPD_UserName"] = "DPD user name",
                [Settings + "DPD_Password"] = "DPD password",
                [Settings + "DPD_BasicToken"] = "DPD basic token",
                [Settings + "Startrack_Enabled"] = "StarTrack enabled",
                [Settings + "Startrack_AccountNumber"] = "StarTrack account number",
                [Settings + "Startrack_UserAccessKey"] = "StarTrack user access key",
                [Settings + "Startrack_UserName"] = "StarTrack user name",
                [Settings + "Startrack_Password"] = "StarTrack password",
                [Settings + "Fastway_Enabled"] = "Fastway enabled",
                [Settings + "Fastway_API_KEY"] = "Fastway API key",
                [Settings + "Leopards_Enabled"] = "Leopards enabled",
                [Settings + "Leopards_Api_Key"] = "Leopards API key",
                [Settings + "Leopards_Api_Password"] = "Leopards API password",
                [Settings + "ChangeOrderStatusComplete"] = "Complete the order when all its shipments are delivered",
                [Settings + "CheckShippingMethodFromOrder"] = "Ask only the carrier the order's shipping method names",
                [Settings + "NotifyCustomerAboutDeliveredParcel"] = "Notify the customer about a delivered parcel",
                [Settings + "SerialNumber"] = "Serial number",
                [Settings + "StoreUrl"] = "Store URL",
                [Settings + "showDebugInfo"] = "Write the debug log",

                //configuration page
                [Settings + "OverrideForStore"] = "Override for store",
                [Settings + "License"] = "Licence",
                [Settings + "ClearLogFile"] = "Clear log file",
                [Settings + "GetLogFile"] = "Download log file",
                [Settings + "Save"] = "Save",
                [Endpoint + "Global"] = "Global (DPD UK, CNS)",
                [Endpoint + "CNS"] = "Global (DPD UK, CNS)",
                [Endpoint + "Interlink"] = "Interlink (DPD UK)",
                [Endpoint + "UK"] = "Interlink (DPD UK)",
                [Endpoint + "Ireland"] = "Ireland (DPD Ireland)",

                //licence
                ["ZENDATRA.ProductFeed.License.Expired"] = "The licence key of Checking delivery status has expired.",
                ["ZENDATRA.ProductFeed.License.Invalid"] = "Checking delivery status is not registered for this store.",
                [Plugin + "License.Registered"] = "Checking delivery status is registered for {1}.",
                [Plugin + "License.Trial"] = "Checking delivery status is not registered and runs as a trial until {0}.",
                [Plugin + "License.TrialExpired"] = "The trial period of Checking delivery status has ended ({0}): no delivery status is checked. Please register the plugin.",
                [Plugin + "License.Expired"] = "The licence key of Checking delivery status has expired: no delivery status is checked. Please renew the licence.",

                //admin menu and widget
                [Plugin + "AddItemLabel"] = "Checking delivery status",
                [Plugin + "CheckShipmentStatus"] = "Check the delivery status of this shipment",
                [Plugin + "CheckOrderStatus"] = "Check the delivery status of this order",
                [Plugin + "CheckOrderStatusSelected"] = "Check the delivery status of the orders",
                [Plugin + "CheckShipmentStatusSelected"] = "Check the delivery status of the shipments",
                [Plugin + "SelectedIds"] = "IDs, separated by commas",

                //checkers
                [Plugin + "Delivered"] = "Delivered on {0} at {1}",
                [Plugin + "FedEx.AuthenticationKeyNotSet"] = "The FedEx client ID (API key) is not set",
                [Plugin + "FedEx.AuthenticationSecretNotSet"] = "The FedEx client secret (secret key) is not set",
                [Plugin + "FedEx.DeliveryStatus"] = "FedEx: checking the delivery status of {0}",
                [Plugin + "FedEx.DeliveryInfo"] = "FedEx: requesting the tracking details of {0}",
                [Plugin + "FedEx.FormingDeliveryInfo"] = "FedEx: reading the tracking details of {0}",
                [Plugin + "FedEx.ResponseInformation"] = "FedEx response:",
                [Plugin + "FedEx.DeliveryStatusError"] = "FedEx: the tracking details of {0} could not be read",
                [Plugin + "FedEx.DeliveryStatusErrorMessage"] = "FedEx: the tracking details of {0} could not be read: {1} {2}",
                [Plugin + "FedEx.DeliveryGetInfoError"] = "FedEx: the tracking details of {0} could not be obtained",
                [Plugin + "FedEx.DeliveryGetInfoErrorMessage"] = "FedEx: the tracking details of {0} could not be obtained: {1} {2}",
            };
        }

        #endregion

        #region Methods

        public static async Task InstallAsync()
        {
            // Resolved at call time rather than injected, because this class is static.
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            // Adds each missing name and overwrites the text of each existing one, so running it
            // again creates no duplicates.
            await localizationService.AddOrUpdateLocaleResourceAsync(GetResources());
        }

        /// <summary>
        /// Update only re-adds or overwrites, so a name dropped from GetResources stays stored
        /// after an update.
        /// </summary>
        public static Task UpdateAsync() => InstallAsync();

        public static async Task UnInstallAsync(string prefix)
        {
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            // Removes every resource whose name starts with the caller's prefix. Names from
            // GetResources under other prefixes, such as "ZENDATRA.ProductFeed.License.Expired",
            // are left for the loop below. That loop passes each full name, so it also removes any
            // resource whose name begins with that name.
            await localizationService.DeleteLocaleResourcesAsync(prefix);
            //the resources named under the other prefixes the plugin's pages and checkers use
            foreach (var resourceName in GetResources().Keys)
                await localizationService.DeleteLocaleResourcesAsync(resourceName);
        }

        #endregion
    }
}

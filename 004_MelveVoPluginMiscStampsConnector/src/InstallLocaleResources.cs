/*
 * Keeps the Stamps.com connector's display texts as key/value pairs and writes them to, or removes
 * them from, nopCommerce's locale resources. ILocalizationService is resolved from the engine on
 * each call, so these static methods work without dependency injection. Most keys share the admin
 * settings prefix; four message keys use other prefixes. InstallAsync adds or updates every pair,
 * UpdateAsync simply repeats it, and UnInstallAsync deletes by a prefix the caller gives.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Nop.Core.Infrastructure;
using Nop.Services.Localization;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    /// <summary>
    /// Installs, updates and removes the locale resources of the Stamps connector plugin
    /// </summary>
    public static class InstallLocaleResources
    {
        #region Resources

        /// <summary>
        /// Uninstalling with this prefix removes every settings and page text, but not the four
        /// message keys, which need their own prefixes.
        /// </summary>
        private const string Settings = "Admin.MelveVo.Plugin.Misc.StampsConnector.";

        /// <summary>
        /// A new dictionary is built on each call. Because it is filled through the indexer, a
        /// repeated key would silently keep its last value instead of throwing. Keys are used
        /// exactly as spelled, including "showDebugInfo" and "ShippingLabelModel.ParcellWeight",
        /// since any other spelling is a different resource key.
        /// </summary>
        private static IDictionary<string, string> GetResources()
        {
            return new Dictionary<string, string>
            {
                //settings model display names
                [Settings + "Enabled"] = "Enabled",
                [Settings + "UseAsShippingRateComputationMethod"] = "Use as shipping rate computation method",
                [Settings + "Username"] = "Stamps.com username",
                [Settings + "Password"] = "Stamps.com password",
                [Settings + "SandBox"] = "Use the testing (sandbox) service",
                [Settings + "SampleMode"] = "Sample labels only",
                [Settings + "CheckDeliveryConfirmationAutomatically"] = "Check delivery confirmation automatically",
                [Settings + "AdditionalHandlingCharge"] = "Additional handling charge",
                [Settings + "AdditionalBoxWeight"] = "Additional box weight",
                [Settings + "AvailableCarrierServices"] = "Carrier services offered",
                [Settings + "PackageType"] = "Package type",
                [Settings + "PaperSize"] = "Paper size",
                [Settings + "ImageType"] = "Label image type",
                [Settings + "PostageBalance"] = "Postage balance",
                [Settings + "PurchasePostage"] = "Purchase postage",
                [Settings + "UsePopUpWindow"] = "Use a pop-up window for labels",
                [Settings + "HideThePostageAmount"] = "Hide the postage amount",
                [Settings + "EnableDeliveryConfirmation"] = "Enable delivery confirmation",
                [Settings + "ShowOrderNumber"] = "Show the order number on the label",
                [Settings + "SerialNumber"] = "Serial number",
                [Settings + "StoreUrl"] = "Store URL",
                [Settings + "showDebugInfo"] = "Show debug info",
                [Settings + "CarrierService"] = "Carrier service",
                [Settings + "ShippingLabelModel.ParcellWeight"] = "Parcel weight",
                [Settings + "ShippingLabelModel.EnableDeliveryConfirmation"] = "Delivery confirmation",
                [Settings + "ShippingLabelModel.EnableSignatureConfirmation"] = "Signature confirmation",
                [Settings + "ShippingLabelModel.HideThePostageAmount"] = "Hide the postage amount",

                //configuration page and order pages
                [Settings + "OverrideForStore"] = "Override for store",
                [Settings + "ShippingMethodMap"] = "Shipping methods",
                [Settings + "HasSignature"] = "Signature",
                [Settings + "GetPostageBalance"] = "Get postage balance",
                [Settings + "Registered"] = "The plugin is registered.",
                [Settings + "NotRegistered"] = "The plugin is not registered for this store.",
                [Settings + "ClearLogFile"] = "Clear log file",
                [Settings + "GetLogFile"] = "Download log file",
                [Settings + "Save"] = "Save",
                [Settings + "GenerateShippingLabel"] = "Generate shipping label",
                [Settings + "RePrintShippingLabel"] = "Reprint shipping label",
                [Settings + "CheckDeliveryConfirmation"] = "Check delivery confirmation",
                [Settings + "CancelIndicium"] = "Cancel postage",

                //messages
                ["Plugins.MelveVo.StampsConnector.Fields.ContactMelveVoMessage"] = "The Stamps.com connector licence key has expired. Please contact MelveVo.",
                ["Plugins.MelveVo.StampsConnector.Fields.NotRegistedMessage"] = "The Stamps.com connector is not registered for this store.",
                ["Zendatra.Plugins.LicenseIsExpired"] = "The licence key has expired.",
                ["Zendatra.Plugins.NotRegistered"] = "The plugin is not registered.",
            };
        }

        #endregion

        #region Methods

        /// <summary>
        /// Existing keys get their text replaced and new keys are added, so running it again is
        /// harmless.
        /// </summary>
        public static async Task InstallAsync()
        {
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            await localizationService.AddOrUpdateLocaleResourceAsync(GetResources());
        }

        /// <summary>
        /// Calling this after changing texts here pushes the new wording over the stored resources.
        /// </summary>
        public static Task UpdateAsync() => InstallAsync();

        /// <summary>
        /// Removes every resource whose key starts with the prefix, so a broad prefix such as
        /// "Zendatra.Plugins." would also remove any other resource stored under it.
        /// </summary>
        public static async Task UnInstallAsync(string prefix)
        {
            var localizationService = EngineContext.Current.Resolve<ILocalizationService>();
            await localizationService.DeleteLocaleResourcesAsync(prefix);
        }

        #endregion
    }
}

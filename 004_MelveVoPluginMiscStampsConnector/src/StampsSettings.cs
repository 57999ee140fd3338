using System;
using System.ServiceModel;
using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;
using Nop.Core.Configuration;
using Nop.Services.Shipping;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    /// <summary>Represents settings of the Stamps plugin.</summary>
    public class StampsSettings : ISettings
    {
        /// <summary>Gets or sets a value whether the plugin is enabled.</summary>
        public bool Enabled { get; set; }

        /// <summary>Gets or sets a value for the user id.</summary>
        public string Username { get; set; }

        /// <summary>Gets or sets a value for the password.</summary>
        public string Password { get; set; }

        /// <summary>Gets or sets a value defining whether SandBox will be used.</summary>
        public bool SandBox { get; set; }

        /// <summary>Gets or sets a value defining whether SampleMode will be used.</summary>
        public bool SampleMode { get; set; }

        /// <summary>Gets or sets a value defining whether to use the Shippers Tracking Automated service.</summary>
        public bool CheckDeliveryConfirmationAutomatically { get; set; }

        /// <summary>Gets or sets a value for Additional Handling Charge.</summary>
        public decimal AdditionalHandlingCharge { get; set; }

        /// <summary>Gets or sets a value for Additional Handling Box Weight.</summary>
        public decimal AdditionalBoxWeight { get; set; }

        /// <summary>Gets or sets a value for CarrierServicesOffered.</summary>
        public string CarrierServicesOffered { get; set; }

        /// <summary>Gets or sets a value for USPS Packaging type.</summary>
        public PackageTypeV8 PackageType { get; set; }

        /// <summary>Gets or sets a value for the label image type.</summary>
        public ImageType ImageType { get; set; }

        /// <summary>Gets or sets a value for the paper size to print labels on</summary>
        public PaperSizeV1 PaperSize { get; set; }

        /// <summary>Gets or sets a value showing the last time the services were updated.</summary>
        public DateTime LastUpdated { get; set; }

        /// <summary>Gets or sets a value determining if we will use a pop up windows or not when printer labels.</summary>
        public bool UsePopUpWindow { get; set; }

        /// <summary>Gets or sets a value determining if we should hide the amount of the postage from the screen.</summary>
        public bool HideThePostageAmount { get; set; }

        /// <summary>Gets or sets a value determining if we should add Delivery Confirmation to all Priority Mail shipments.</summary>
        public bool EnableDeliveryConfirmation { get; set; }

        /// <summary>Gets or sets a value determining if we should show the order number on an already created label</summary>
        public bool ShowOrderNumber { get; set; }

        /// <summary>Gets or sets a value for showing debug information.</summary>
        public bool showDebugInfo { get; set; }

        /// <summary>Gets or sets a value for the serial number.</summary>
        public string SerialNumber { get; set; }
    }
}

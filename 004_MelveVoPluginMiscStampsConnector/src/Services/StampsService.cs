/*
 * Connects the store's order, shipping, address and measure services to the Stamps.com SWSIM SOAP
 * web service, so the store can quote rates, buy postage labels, track and cancel them, and read
 * or top up the postage balance. Each public operation loads the per-store StampsSettings and
 * stops early with warnings when the account is disabled or lacks credentials. It then opens an
 * authenticated client through CreateStampsWebClientAsync and passes the returned Credentials to a
 * single request. Buying a label downloads the label image into a plugin folder under a name built
 * from the tracking number and records a shipment; delivery checks and cancellations later delete
 * that file by the same name. SyncAsync walks every store and checks delivery of shipped orders,
 * and debug logging, including captured SOAP XML, runs only when the settings given to the
 * constructor enable it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.StampsConnector.Domain;
using MelveVo.Plugin.Misc.StampsConnector.Extensions;
using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;
using Nop.Core;
using Nop.Core.Domain.Catalog;
using Nop.Core.Domain.Directory;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Core.Domain.Stores;
using Nop.Core.Infrastructure;
using Nop.Services.Catalog;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Directory;
using Nop.Services.Logging;
using Nop.Services.Orders;
using Nop.Services.Shipping;
using Nop.Services.Shipping.Tracking;
using Nop.Services.Stores;

namespace MelveVo.Plugin.Misc.StampsConnector.Services
{
    /// <summary>
    /// Stamps service
    /// </summary>
    public class StampsService : IStampsService
    {
        #region Constants
        private const int TextPaddingLeftAndRight = 70;

        /// <summary>
        /// Ounce weight measure system keyword
        /// </summary>
        private const string WeightOunce = "ounce";

        /// <summary>
        /// Inches dimension measure system keyword
        /// </summary>
        private const string DimensionInches = "inches";

        /// <summary>
        /// Stamps web service endpoints
        /// </summary>
        private const string Swsim72SandboxEndpointUri = "https://swsim.testing.stamps.com/swsim/SwsimV72.asmx";

        /// <summary>
        /// Used instead of the sandbox URI whenever StampsSettings.SandBox is false; both URIs are
        /// read only in CreateStampsWebClientAsync.
        /// </summary>
        private const string Swsim72ProductionEndpointUri = "https://swsim.stamps.com/swsim/swsimv72.asmx";

        /// <summary>
        /// Parsed into a Guid for the IntegrationID of every Credentials object, so a value that is
        /// not a valid GUID string would make each web call fail with a FormatException before
        /// anything is sent.
        /// </summary>
        private const string StampsIntegrationId = "00000000-0000-0000-0000-000000000000";
        #endregion

        #region Fields

        /// <summary>
        /// Loads the per-store StampsSettings at the start of every public operation, and reads the
        /// raw shipment method map setting strings.
        /// </summary>
        private readonly ISettingService _settingService;
        private readonly ICountryService _countryService;
        private readonly IProductService _productService;
        /// <summary>
        /// Used to search orders for delivery checks, read order items and their remaining
        /// shippable quantities, and save order status changes on cancellation.
        /// </summary>
        private readonly IOrderService _orderService;
        private readonly IStoreService _storeService;
        /// <summary>
        /// Reads the shipments of an order for duplicate tracking checks and delivery sync, and
        /// inserts, updates and deletes shipments and their items.
        /// </summary>
        private readonly IShipmentService _shipmentService;
        /// <summary>
        /// Supplies the order's shipping method by name and the combined dimensions and total
        /// weight of a rate request.
        /// </summary>
        private readonly IShippingService _shippingService;
        private readonly IAddressService _addressService;
        private readonly ICountryService _countyService;
        private readonly IStateProvinceService _stateProvinceService;
        /// <summary>
        /// ShipAsync and DeliverAsync move the order and shipment through the core shipping
        /// workflow after Stamps confirms a label or a delivery.
        /// </summary>
        private readonly IOrderProcessingService _orderProcessingService;
        private readonly IProductAttributeFormatter _productAttributeFormatter;
        private readonly IMeasureService _measureService;
        /// <summary>
        /// BaseWeightId and BaseDimensionId name the store's primary units; weights are sent to
        /// Stamps as they stand in that primary unit, not converted.
        /// </summary>
        private readonly MeasureSettings _measureSettings;
        /// <summary>
        /// ShippingOriginAddressId from these injected settings is the ship-from address for every
        /// label, whatever store the order belongs to.
        /// </summary>
        private readonly ShippingSettings _shippingSettings;
        private readonly IShoppingCartService _shoppingCartService;
        /// <summary>
        /// Maps and enumerates the shipping label folder and deletes label files in it.
        /// </summary>
        private readonly INopFileProvider _fileProvider;
        private readonly ILogger _logger;
        /// <summary>
        /// Gates all optional logging in this class and decides whether the SOAP message inspector
        /// is attached to new clients, so without it LogStampsWebClientAsync finds nothing to log.
        /// </summary>
        private bool _showDebugInfo = false;
        /// <summary>
        /// Created once with the debug flag and written to only through LogMessageAsync.
        /// </summary>
        private readonly ZENDATRALogger _zendatraLogger;
        #endregion

        #region Ctor
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="settingService">Setting service</param>
        /// <param name="countryService">Country service</param>
        /// <param name="productService">Product service</param>
        /// <param name="orderService">Order service</param>
        /// <param name="storeService">Store service</param>
        /// <param name="shipmentService">Shipment service</param>
        /// <param name="shippingService">Shipping service</param>
        /// <param name="addressService">Address service</param>
        /// <param name="countyService">Country service</param>
        /// <param name="stateProvinceService">State service</param>
        /// <param name="orderProcessingService">Order processing service</param>
        /// <param name="productAttributeFormatter">Product attribute formatter</param>
        /// <param name="measureService">Measure service</param>
        /// <param name="measureSettings">Measure settings</param>
        /// <param name="shippingSettings">Shipping settings</param>
        /// <param name="shoppingCartService">Shopping cart service</param>
        /// <param name="fileProvider">File provider</param>
        /// <param name="logger">Logger</param>
        /// <param name="stampsSettings">Stamps settings</param>
        public StampsService(ISettingService settingService, ICountryService countryService, IProductService productService
            , IOrderService orderService, IStoreService storeService, IShipmentService shipmentService, IShippingService shippingService
            , IAddressService addressService, ICountryService countyService, IStateProvinceService stateProvinceService
            , IOrderProcessingService orderProcessingService, IProductAttributeFormatter productAttributeFormatter
            , IMeasureService measureService, MeasureSettings measureSettings, ShippingSettings shippingSettings
            , IShoppingCartService shoppingCartService, INopFileProvider fileProvider, ILogger logger, StampsSettings stampsSettings)
        {
            this._settingService = settingService;
            this._countryService = countryService;
            this._productService = productService;
            this._orderService = orderService;
            this._storeService = storeService;
            this._shipmentService = shipmentService;
            this._shippingService = shippingService;
            this._addressService = addressService;
            this._countyService = countyService;
            this._stateProvinceService = stateProvinceService;
            this._orderProcessingService = orderProcessingService;
            this._productAttributeFormatter = productAttributeFormatter;
            this._measureService = measureService;
            this._measureSettings = measureSettings;
            this._shippingSettings = shippingSettings;
            this._shoppingCartService = shoppingCartService;
            this._fileProvider = fileProvider;
            this._logger = logger;
            // The debug flag comes from the StampsSettings instance injected here, not from the
            // per-store settings that each method loads later, so it stays fixed for the whole
            // life of this service.
            this._showDebugInfo = stampsSettings.showDebugInfo;
            this._zendatraLogger = new ZENDATRALogger(this._showDebugInfo);
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Every diagnostic message in this class goes through here, so nothing reaches the debug
        /// logger unless the flag read in the constructor is set.
        /// </summary>
        private async Task LogMessageAsync(string message)
        {
            if (this._showDebugInfo)
            {
                await this._zendatraLogger.LogMessageAsync(message);
            }
        }

        #endregion

        /// <summary>
        /// Trims a ZIP+4 code to its five-digit base, e.g. "12345-6789" becomes "12345"; codes
        /// without a hyphen pass through unchanged and null or blank input becomes an empty string.
        /// </summary>
        private string GetAddressZip(string zip)
        {
            if (string.IsNullOrWhiteSpace(zip))
                return "";

            if (zip.Contains('-'))
                return zip.Substring(0, 5);

            return zip;
        }

        /// <summary>
        /// A store counts as usable only when the plugin is enabled and both Username and Password
        /// are non-blank; every public entry point calls this before creating a web client.
        /// </summary>
        private bool IsValidCrecentialSettings(StampsSettings stampsSettings)
        {
            if (!stampsSettings.Enabled)
                return false;

            if (string.IsNullOrWhiteSpace(stampsSettings.Username) || string.IsNullOrWhiteSpace(stampsSettings.Password))
                return false;

            return true;
        }

        /// <summary>
        /// Runs the automatic delivery check for one store; both the credential check and the
        /// CheckDeliveryConfirmationAutomatically switch must pass, otherwise the store is skipped
        /// silently.
        /// </summary>
        private async Task ProcessStoreOrdersAsync(Store store)
        {
            //store
            if (store == null)
                return;

            // Settings are loaded for this store's id, so each store in a multi-store install can
            // have its own account and switches.
            var stampsSettings = await this._settingService.LoadSettingAsync<StampsSettings>(store.Id);
            //shipping enabled?
            if (!this.IsValidCrecentialSettings(stampsSettings))
                return;

            //checking shipping order delivery confirmation
            if (!stampsSettings.CheckDeliveryConfirmationAutomatically)
                return;

            // Paid orders still in Processing with status Shipped; a page size of int.MaxValue on
            // page 0 fetches every match in one call.
            IEnumerable<Order> pendingDeliveryConfirmationOrders = await this._orderService.SearchOrdersAsync(
                storeId: store.Id,
                pageIndex: 0,
                pageSize: int.MaxValue,
                ssIds: new List<int> { (int)Nop.Core.Domain.Shipping.ShippingStatus.Shipped },
                psIds: new List<int> { (int)Nop.Core.Domain.Payments.PaymentStatus.Paid },
                osIds: new List<int> { (int)Nop.Core.Domain.Orders.OrderStatus.Processing });
            // The same search for PartiallyShipped orders, because their already shipped parcels
            // can be delivered too.
            var pendingDeliveryConfirmationPartiallyShippedOrders = await this._orderService.SearchOrdersAsync(
                storeId: store.Id,
                pageIndex: 0,
                pageSize: int.MaxValue,
                ssIds: new List<int> { (int)Nop.Core.Domain.Shipping.ShippingStatus.PartiallyShipped },
                psIds: new List<int> { (int)Nop.Core.Domain.Payments.PaymentStatus.Paid },
                osIds: new List<int> { (int)Nop.Core.Domain.Orders.OrderStatus.Processing });

            // Count is read on the paged result, and the two sequences are joined lazily only when
            // the second one has rows.
            if (pendingDeliveryConfirmationPartiallyShippedOrders.Count > 0)
                pendingDeliveryConfirmationOrders = pendingDeliveryConfirmationOrders.Concat(pendingDeliveryConfirmationPartiallyShippedOrders);

            foreach (var order in pendingDeliveryConfirmationOrders)
            {
                var shipments = await _shipmentService.GetShipmentsByOrderIdAsync(order.Id);
                foreach (var shipment in shipments)
                {
                    // Shipments already marked delivered or without a tracking number cannot be
                    // tracked, so no web call is made for them.
                    if (shipment.DeliveryDateUtc.HasValue || string.IsNullOrWhiteSpace(shipment.TrackingNumber))
                        continue;

                    // The empty catch keeps one failing shipment, such as one whose order cannot
                    // be loaded, from stopping the rest of the loop;
                    // CheckDeliveryConfirmationAsync catches its own web errors already.
                    try
                    {
                        await this.CheckDeliveryConfirmationAsync(shipment);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Parse order shipping method and get service type, package type, has signature and has delivery confirmation
        /// </summary>
        /// <param name="order">Order</param>
        /// <returns>Parce shipment method for service type, package type, has signature and has delivery confirmation</returns>
        public virtual async Task<(ServiceType serviceType, PackageTypeV8 packageType, bool hasSignature, bool hasDeliveryConfirmation)> ParceShipmentMethodAsync(Order order)
        {
            // The result comes from one of two paths: a direct match of the shipping method text
            // against the known Stamps service names, or, failing that, the stored shipment method
            // map for the matching store shipping method.
            if (order == null)
                throw new ArgumentNullException(nameof(order));

            var serviceType = ServiceType.Unknown;
            // Package is the default package type only on the direct-match path; the map path
            // replaces it with the mapped type.
            var packageType = PackageTypeV8.Package;
            var hasSignature = false;
            var hasDeliveryConfirmation = false;
            var shipmentMethod = order.ShippingMethod;
            if (!string.IsNullOrWhiteSpace(shipmentMethod))
            {
                // Rate options built by GetRatesAsync add the suffix "(with Delivery
                // Confirmation)" to the service name; it is detected and stripped here so the
                // remaining text can match a service name, e.g. "X (with Delivery Confirmation)"
                // becomes "X" with hasDeliveryConfirmation set.
                if (shipmentMethod.Contains("Delivery Confirmation"))
                {
                    hasDeliveryConfirmation = true;
                    shipmentMethod = shipmentMethod.Replace("(with Delivery Confirmation)", "").Trim();
                }
                // Matching ignores case and compares the whole stripped string, so any extra text
                // around the service name makes this loop fail and falls through to the map
                // lookup.
                foreach (var item in StampsServiceTypes.ServiceTypes)
                {
                    if (shipmentMethod.Equals(item.Value, StringComparison.InvariantCultureIgnoreCase))
                    {
                        serviceType = StampsServiceTypes.GetServiceType(item.Value);
                        break;
                    }
                }
            }

            // Signature confirmation is set only here, from the map; the direct-match path always
            // returns hasSignature as false.
            if (serviceType == ServiceType.Unknown)
            {
                // The lookup uses the original order.ShippingMethod text, with any delivery
                // confirmation suffix still present, and passes id 0 when no store shipping method
                // has that name.
                var sm = (await _shippingService.GetAllShippingMethodsAsync()).FirstOrDefault(s => s.Name.Equals(order.ShippingMethod, StringComparison.InvariantCultureIgnoreCase));
                var shipmentMethodMap = await this.GetShipmentMethodMapAsync(sm != null ? sm.Id : 0);
                // The map stores the service type as text, so it is parsed case-insensitively;
                // text that does not parse leaves USFC as the service.
                if (!Enum.TryParse<ServiceType>(shipmentMethodMap.ServiceType, true, out serviceType))
                    serviceType = ServiceType.USFC; //should not reach here
                packageType = shipmentMethodMap.PackageType;
                hasSignature = shipmentMethodMap.HasSignature;
            }

            return (serviceType, packageType, hasSignature, hasDeliveryConfirmation);
        }

        /// <summary>
        /// Builds a SOAP client for the sandbox or production endpoint and authenticates it; any
        /// failure here throws to the caller, which handles it in its own catch block.
        /// </summary>
        protected async Task<(SwsimV72SoapClient steampsWebClient, Credentials credentials)> CreateStampsWebClientAsync(StampsSettings stempsSettings)
        {
            var addr = new EndpointAddress(stempsSettings.SandBox ? Swsim72SandboxEndpointUri : Swsim72ProductionEndpointUri);
            // Transport security means the binding needs an HTTPS endpoint; the long receive
            // timeout and Int32.MaxValue message and buffer limits let large responses arrive
            // without being cut off.
            var bind = new BasicHttpBinding(BasicHttpSecurityMode.Transport)
            {
                Name = "SwsimV72SoapBinding",
                CloseTimeout = TimeSpan.FromMinutes(1),
                OpenTimeout = TimeSpan.FromMinutes(1),
                ReceiveTimeout = TimeSpan.FromMinutes(10),
                SendTimeout = TimeSpan.FromMinutes(1),
                MaxReceivedMessageSize = Int32.MaxValue,
                MaxBufferSize = Int32.MaxValue,
            };
            var steampsWebClient = new SwsimV72SoapClient(bind, addr);

            // The inspector records the last request and response XML, and it is attached only in
            // debug mode, which is why LogStampsWebClientAsync searches for it instead of assuming
            // it is present.
            InspectorBehavior inspectorBehavior = new InspectorBehavior();
            if (this._showDebugInfo)
            {
                steampsWebClient.Endpoint.EndpointBehaviors.Add(inspectorBehavior);
            }

            var credentials = new Credentials()
            {
                IntegrationID = new Guid(StampsIntegrationId),
                Username = stempsSettings.Username,
                Password = stempsSettings.Password,
            };
            // The authentication response is not read; the caller receives the same Credentials
            // object and sends it again with its own request.
            var authenticateUserRequest = new AuthenticateUserRequest(credentials);
            await steampsWebClient.AuthenticateUserAsync(authenticateUserRequest);

            if (this._showDebugInfo)
            {
                await this.LogStampsWebClientAsync(steampsWebClient);
            }

            return (steampsWebClient, credentials);
        }

        /// <summary>
        /// Writes the inspector's last captured request and response XML to the debug log, and does
        /// nothing when debug is off, the client is null or no inspector is attached.
        /// </summary>
        protected async Task LogStampsWebClientAsync(SwsimV72SoapClient steampsWebClient)
        {
            if (this._showDebugInfo && steampsWebClient != null)
            {
                InspectorBehavior inspectorBehavior = (InspectorBehavior)steampsWebClient.Endpoint.EndpointBehaviors.Where(t => t is InspectorBehavior).FirstOrDefault();
                if (inspectorBehavior != null)
                {
                    var lastRequestXML = inspectorBehavior.LastRequestXML;
                    // Masks the password before logging: the optional "\w+:" matches a namespace
                    // prefix and Singleline lets ".*?" cross line breaks, so
                    // "<ns:Password>abc</ns:Password>" becomes "<Password>***</Password>"; the
                    // response XML is logged as it is.
                    if (!string.IsNullOrEmpty(lastRequestXML))
                        lastRequestXML = Regex.Replace(lastRequestXML, "<(\\w+:)?Password>.*?</(\\w+:)?Password>", "<Password>***</Password>", RegexOptions.Singleline);
                    var lastResponseXML = inspectorBehavior.LastResponseXML;
                    await this.LogMessageAsync(lastRequestXML);
                    await this.LogMessageAsync(lastResponseXML);
                }
            }
        }

        /// <summary>
        /// Downloads the label image synchronously into the label folder; for tracking number "T1"
        /// and extension "png" the file is "T1_.png", which the "T1_*.*" pattern in
        /// DeleteShippingLabel and GetShippingLabelFileName then finds.
        /// </summary>
        protected void SaveShippingLabel(string urlShippingLabel, string trackingNumber, string extention)
        {
            // Blank URL or tracking number throws; GetShippingLabelAsync checks both before
            // calling, so this guards only other callers.
            if (String.IsNullOrWhiteSpace(urlShippingLabel))
                throw new ArgumentNullException("urlShippingLabel");

            if (String.IsNullOrWhiteSpace(trackingNumber))
                throw new ArgumentNullException(nameof(trackingNumber));

            urlShippingLabel = urlShippingLabel.Trim();
            trackingNumber = trackingNumber.Trim();

            var shippingLabelFolder = GetShippingLabelsFolder();
            var fileName = $"{shippingLabelFolder}/{trackingNumber}_.{extention}";
            using (WebClient webClient = new WebClient())
                webClient.DownloadFile(urlShippingLabel, fileName);
        }

        /// <summary>
        /// Removes every file for one tracking number from the label folder using the same
        /// "number_" prefix that SaveShippingLabel writes.
        /// </summary>
        protected void DeleteShippingLabel(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
                throw new ArgumentNullException(nameof(trackingNumber));

            trackingNumber = trackingNumber.Trim();

            var shippingLabelFolder = GetShippingLabelsFolder();
            //delete files
            foreach (var file in _fileProvider.EnumerateFiles(shippingLabelFolder, $"{trackingNumber}_*.*", true))
            {
                // A file that cannot be deleted is skipped, so cleanup never fails the delivery or
                // cancellation that triggered it.
                try
                {
                    //delete image
                    _fileProvider.DeleteFile(file);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Get order wight
        /// </summary>
        /// <param name="order">Order</param>
        /// <returns>Wight</returns>
        public virtual async Task<decimal?> GetOrderWeightAsync(Order order)
        {
            // The weight counts only ship-enabled products and only the quantity that can still be
            // added to a shipment, so items already shipped do not count.
            if (order == null)
                throw new ArgumentNullException(nameof(order));

            // Stays null until some item has a weight, so the caller can tell "no weight known"
            // apart from a real zero; e.g. items of 1.5 x 2 and one with no weight give 3.0, and
            // items that all lack weights give null.
            decimal? weight = null;
            var orderItemList = await this._orderService.GetOrderItemsAsync(order.Id);
            foreach (var orderItem in orderItemList)
            {
                var product = await this._productService.GetProductByIdAsync(orderItem.ProductId);
                if (product != null && product.IsShipEnabled)
                {
                    var qty = await this._orderService.GetTotalNumberOfItemsCanBeAddedToShipmentAsync(orderItem);
                    if (qty > 0)
                    {
                        //set attribute product weight value to order weight
                        var itemWight = orderItem.ItemWeight * (decimal)qty;
                        if (itemWight.HasValue)
                        {
                            if (!weight.HasValue)
                                weight = (decimal)0;

                            weight = weight + itemWight;
                        }
                    }
                }
            }

            await this.LogMessageAsync(string.Format("Order # : {0} Weight: {1}", order.Id, weight));
            return weight;
        }

        /// <summary>
        /// Get shipping labels folders path
        /// </summary>
        /// <returns>Path to shhipping labels</returns>
        public virtual string GetShippingLabelsFolder()
        {
            // Resolves the app-relative path and creates the folder on first use, so callers can
            // write or enumerate label files straight away.
            var path = _fileProvider.MapPath("~/Plugins/Misc.StampsConnector/ShippingLabels/");
            if (!_fileProvider.DirectoryExists(path))
            {
                _fileProvider.CreateDirectory(path);
            }

            return path;
        }

        /// <summary>
        /// Get shipping labels and returns tracking number
        /// </summary>
        /// <param name="order">Order</param>
        /// <param name="carrierServiceMethod">Carrier service</param>
        /// <returns>Tracking number</returns>
        public virtual async Task<(bool success, string trackingNumber, IList<string> warnings)> GetShippingLabelAsync(Order order, CarrierServiceMethod carrierServiceMethod)
        {
            //no order or no carrier service
            if (order == null)
                throw new ArgumentNullException(nameof(order));

            string trackingNumber = String.Empty;
            List<string> warnings = new List<string>();

            //is payment was Paid
            if (order.PaymentStatus != Nop.Core.Domain.Payments.PaymentStatus.Paid)
            {
                warnings.Add("Order should be paid before ships.");
                return (false, trackingNumber, warnings);
            }

            if (order.OrderStatus != Nop.Core.Domain.Orders.OrderStatus.Processing)
            {
                warnings.Add("Order should be in processing before ships.");
                return (false, trackingNumber, warnings);
            }

            if (order.ShippingStatus != Nop.Core.Domain.Shipping.ShippingStatus.NotYetShipped)
            {
                warnings.Add("Order already in shipment.");
                return (false, trackingNumber, warnings);
            }

            var stampsSettings = await this._settingService.LoadSettingAsync<StampsSettings>(order.StoreId);

            //Shipping enable
            if (!this.IsValidCrecentialSettings(stampsSettings))
            {
                warnings.Add("Stamps.com Shipping is not enabled.");
                return (false, trackingNumber, warnings);
            }

            // The origin address is checked before any web call, since the ship-from ZIP, city and
            // names are required for the rate and the label.
            var originAddress = await _addressService.GetAddressByIdAsync(_shippingSettings.ShippingOriginAddressId);
            if (originAddress == null)
            {
                warnings.Add("The address from where the package is sent is not specified.");
                return (false, trackingNumber, warnings);
            }

            // A null carrier service means automatic mode: service, package and add-ons come from
            // the order's shipping method and the weight from unshipped items plus the configured
            // box weight.
            if (carrierServiceMethod == null)
            {
                //getting shipment methods
                var (serviceType, packageType, hasSignature, hasDeliveryConfirmation) = await this.ParceShipmentMethodAsync(order);
                carrierServiceMethod = new Domain.CarrierServiceMethod()
                {
                    ServiceType = serviceType,
                    PackageType = packageType,
                    EnableSignatureConfirmation = hasSignature, //if tracking then no signture  
                    HideThePostageAmount = stampsSettings.HideThePostageAmount,
                    EnableDeliveryConfirmation = hasDeliveryConfirmation,
                };
                //getting order weight
                var weight = await this.GetOrderWeightAsync(order);
                // When the order has no weight, ParcellWeight keeps the value the new
                // CarrierServiceMethod starts with.
                if (weight.HasValue)
                    carrierServiceMethod.ParcellWeight = weight.Value + stampsSettings.AdditionalBoxWeight;
            }

            if (this._showDebugInfo)
            {
                StringBuilder logMsg = new StringBuilder();
                logMsg.AppendLine($"Order #: {order.Id} shipping...");
                logMsg.AppendLine($" ServiceType {carrierServiceMethod.ServiceType}");
                logMsg.AppendLine($" PackageType {carrierServiceMethod.PackageType}");
                logMsg.AppendLine($" EnableSignatureConfirmation {carrierServiceMethod.EnableSignatureConfirmation}");
                logMsg.AppendLine($" EnableDeliveryConfirmation {carrierServiceMethod.EnableDeliveryConfirmation}");
                logMsg.AppendLine($" HideThePostageAmount {carrierServiceMethod.HideThePostageAmount}");
                logMsg.AppendLine($" ParcellWeight {carrierServiceMethod.ParcellWeight}");

                await this.LogMessageAsync(logMsg.ToString());
            }

            // Every label is requested with the 4x6 print layout, whatever the paper size setting.
            string printLayout = StampsPrintLayoutTypes.Normal4X6.ToString();

            SwsimV72SoapClient? steampsWebClient = null;

            try
            {
                #region Stamps

                //create web-client for accessing to stamps web service
                var (steamsWebCkient, credentials) = await this.CreateStampsWebClientAsync(stampsSettings);
                // Kept outside the try so the catch block can still log the captured SOAP
                // exchange.
                steampsWebClient = steamsWebCkient;

                //find shipping address
                Nop.Core.Domain.Common.Address? shippingAddress = null;

                // A missing or non-positive ShippingAddressId leaves the address null and returns
                // with a warning before anything is bought.
                if (order.ShippingAddressId.HasValue && order.ShippingAddressId.Value > 0)
                    shippingAddress = await this._addressService.GetAddressByIdAsync(order.ShippingAddressId.Value);
                if (shippingAddress == null)
                {
                    warnings.Add("The address from where the package is send is not specified.");
                    return (false, trackingNumber, warnings);
                }

                // Both ZIPs are cut to five digits, and the same value fills ZIPCode and
                // PostalCode of each address.
                var zipPostalCodeFrom = GetAddressZip(originAddress.ZipPostalCode);
                var zipPostalCodeTo = GetAddressZip(shippingAddress.ZipPostalCode);

                //Ship FROM address
                var store = await this._storeService.GetStoreByIdAsync(order.StoreId);
                // The ship-from phone comes from the store record, not the origin address, and is
                // empty when the store cannot be loaded.
                var phoneNumber = store != null ? store.CompanyPhoneNumber : "";
                Address fromAddress = new Address()
                {
                    Country = (await this._countryService.GetCountryByAddressAsync(originAddress))?.TwoLetterIsoCode,
                    State = (await this._stateProvinceService.GetStateProvinceByAddressAsync(originAddress))?.Abbreviation,
                    City = originAddress.City,
                    Company = originAddress.Company,
                    Address1 = originAddress.Address1,
                    Address2 = originAddress.Address2,
                    FirstName = originAddress.FirstName,
                    LastName = originAddress.LastName,
                    ZIPCode = zipPostalCodeFrom,
                    PhoneNumber = phoneNumber,
                    PostalCode = zipPostalCodeFrom,
                };

                //Ship TO address
                var fullName = "";
                var firstName = shippingAddress.FirstName;
                var lastName = shippingAddress.LastName;
                // FullName is filled only when one of the two name parts is blank; with both
                // present it stays empty and the first and last names are sent separately.
                if (string.IsNullOrWhiteSpace(firstName) || string.IsNullOrWhiteSpace(lastName))
                    fullName = firstName ?? lastName;

                // Country and state fall back to empty strings here, while the ship-from address
                // may send null for either.
                Address toAddress = new Address()
                {
                    Country = (await this._countryService.GetCountryByAddressAsync(shippingAddress))?.TwoLetterIsoCode ?? "",
                    State = (await this._stateProvinceService.GetStateProvinceByAddressAsync(shippingAddress))?.Abbreviation ?? "",
                    City = shippingAddress.City,
                    Company = shippingAddress.Company,
                    Address1 = shippingAddress.Address1,
                    Address2 = shippingAddress.Address2,
                    FullName = fullName,
                    FirstName = firstName,
                    LastName = lastName,
                    ZIPCode = zipPostalCodeTo,
                    PhoneNumber = shippingAddress.PhoneNumber,
                    PostalCode = zipPostalCodeTo
                };

                //Rate
                DateTime shipDate = DateTime.Now;
                // Add-ons follow the carrier service flags: USASC for signature confirmation,
                // SCAHP for hiding the postage amount and USADC for delivery confirmation.
                List<AddOnV12> rateAddons = new List<AddOnV12>();
                if (carrierServiceMethod.EnableSignatureConfirmation)
                    rateAddons.Add(new AddOnV12() { AddOnType = AddOnTypeV12.USASC });
                if (carrierServiceMethod.HideThePostageAmount)
                    rateAddons.Add(new AddOnV12() { AddOnType = AddOnTypeV12.SCAHP });
                if (carrierServiceMethod.EnableDeliveryConfirmation)
                    rateAddons.Add(new AddOnV12() { AddOnType = AddOnTypeV12.USADC });
                RateV26 rate = new RateV26()
                {
                    ShipDate = shipDate,
                    ServiceType = carrierServiceMethod.ServiceType,
                    PackageType = carrierServiceMethod.PackageType,
                    FromZIPCode = fromAddress.ZIPCode,
                    ToCountry = toAddress.Country,
                    ToState = toAddress.State,
                    ToZIPCode = toAddress.ZIPCode,
                    PrintLayout = printLayout,
                    AddOns = rateAddons.ToArray()
                };

                // calculate package weight
                var (weightOz, weightLb) = await this.ConvertWeightAsync(carrierServiceMethod.ParcellWeight);
                if (weightOz.HasValue)
                    rate.WeightOz = weightOz.Value;
                if (weightLb.HasValue)
                    rate.WeightLb = weightLb.Value;

                //user string
                var userData = "";
                // When enabled, the custom order number is printed on the label as user data, e.g.
                // "#1001".
                if (stampsSettings.ShowOrderNumber)
                    userData = $"#{order.CustomOrderNumber}";

                //createIndicium
                var createIndiciumRequest = new CreateIndiciumRequest(credentials, order.OrderGuid.ToString(),
                    trackingNumber,
                    rate,
                    fromAddress, toAddress, null, null,
                    stampsSettings.SampleMode, PostageMode.Normal, stampsSettings.ImageType, EltronPrinterDPIType.Default, userData,
                    0, false, null, 0, null, null, null, null, null, false, NonDeliveryOption.Return, null, "", false,
                    order.Id.ToString(), stampsSettings.PaperSize, null, false, null, ImageDpi.ImageDpiDefault, "",
                    order.Id.ToString(), false, 0, "", "", "", "");
                var createIndiciumResponse = await steampsWebClient.CreateIndiciumAsync(createIndiciumRequest);
                // The tracking number Stamps returns is what later identifies the shipment, the
                // label file and the tracking and cancel calls.
                trackingNumber = createIndiciumResponse.TrackingNumber;
                if (this._showDebugInfo)
                {
                    await this.LogStampsWebClientAsync(steampsWebClient);

                    //Logging 
                    var logMsg = new StringBuilder();
                    logMsg.AppendLine($"create indicium response for Order #: {order.Id}");
                    logMsg.AppendLine($" Integrator Transaction Id: {createIndiciumResponse.IntegratorTxID}");
                    logMsg.AppendLine($" Tracking Code: {trackingNumber}");
                    //get new account balance
                    var postageBalance = createIndiciumResponse.PostageBalance;
                    if (postageBalance != null)
                    {
                        logMsg.AppendLine($" Available Postage: {postageBalance.AvailablePostage}");
                        logMsg.AppendLine($" Control Total: {postageBalance.ControlTotal}");
                    }
                    logMsg.AppendLine($" URL: {createIndiciumResponse.URL}");
                    await this.LogMessageAsync(logMsg.ToString());
                }
                //URL
                if (!string.IsNullOrWhiteSpace(trackingNumber) && !string.IsNullOrWhiteSpace(createIndiciumResponse.URL))
                    SaveShippingLabel(createIndiciumResponse.URL, trackingNumber, stampsSettings.ImageType.ToString().ToLower());
                #endregion
            }
            catch (Exception exc)
            {
                // Any failure from client creation through label download ends here with one
                // warning, and no shipment is recorded; the label may already have been bought if
                // only the download failed.
                await _logger.ErrorAsync("Error of order processing. Order #" + order.Id, exc);
                await this.LogMessageAsync($"Erro of order proccessing Order # : {order.Id} Error: {exc.Message}");
                warnings.Add($"An error occured: {exc.Message}");

                await this.LogStampsWebClientAsync(steampsWebClient);

                return (false, trackingNumber, warnings);
            }

            // This part runs outside the try, so exceptions from the shipment inserts or ShipAsync
            // reach the caller; a blank tracking number skips it and still returns success.
            if (!string.IsNullOrWhiteSpace(trackingNumber))
            {
                trackingNumber = trackingNumber.Trim();
                string number = trackingNumber;
                //Check tracking number for duplicate
                var exisitingShipment = (await this._shipmentService.GetShipmentsByOrderIdAsync(order.Id))
                    .Where(s => number.Equals(s.TrackingNumber, StringComparison.InvariantCultureIgnoreCase)).Count();
                if (exisitingShipment > 0)
                {
                    //shipment with the specified tracking number already exists
                    return (true, trackingNumber, warnings);
                }

                var shipment = new Nop.Core.Domain.Shipping.Shipment
                {
                    OrderId = order.Id,
                    TrackingNumber = trackingNumber,
                    TotalWeight = null,
                    ShippedDateUtc = null,
                    DeliveryDateUtc = null,
                    AdminComment = "",
                    CreatedOnUtc = DateTime.UtcNow,
                };
                // The shipment is inserted first so that its generated Id can be used as the
                // ShipmentId of each item below.
                await this._shipmentService.InsertShipmentAsync(shipment);

                //Items in shipment
                decimal? totalWeight = null;
                var orderItems = await this._orderService.GetOrderItemsAsync(order.Id);
                foreach (var orderItem in orderItems)
                {
                    // Each item ships its full ordered quantity, unlike GetOrderWeightAsync, which
                    // counts only the quantity still shippable.
                    var shipmentQty = orderItem.Quantity;

                    var product = await this._productService.GetProductByIdAsync(orderItem.ProductId);
                    if (!product.IsShipEnabled)
                        continue;
                    var warehouseId = product.WarehouseId;
                    {
                        var itemWeight = orderItem.ItemWeight;
                        // Item weights add up the same way as in GetOrderWeightAsync: null weights
                        // are skipped and the total stays null when no item has one.
                        var totalProductWeight = itemWeight * (decimal)shipmentQty;
                        if (totalProductWeight.HasValue)
                        {
                            if (!totalWeight.HasValue)
                                totalWeight = (decimal)0;

                            totalWeight = totalWeight + totalProductWeight;
                        }
                    }
                    var shipmentItem = new ShipmentItem
                    {
                        ShipmentId = shipment.Id,
                        OrderItemId = orderItem.Id,
                        Quantity = shipmentQty,
                    };
                    await this._shipmentService.InsertShipmentItemAsync(shipmentItem);
                }
                // The total weight is saved only after all items are inserted, so the shipment
                // record is updated a second time.
                shipment.TotalWeight = totalWeight;
                await this._shipmentService.UpdateShipmentAsync(shipment);

                //Default state is shipped
                await _orderProcessingService.ShipAsync(shipment, true);
            }

            return (true, trackingNumber, warnings);
        }

        /// <summary>
        /// Passes the weight through in the store's primary unit instead of converting it: with
        /// primary keyword "ounce" and weight 12 the result is (12, null), with "lb" and weight 2.5
        /// it is (null, 2.5).
        /// </summary>
        private async Task<(double? weightOz, double? weightLb)> ConvertWeightAsync(decimal weight)
        {
            // Zero weight, a missing primary measure or a blank keyword gives (null, null), and
            // callers then leave both weight fields unset.
            if (weight == decimal.Zero)
                return (null, null);

            var usedMeasureWeight = await _measureService.GetMeasureWeightByIdAsync(_measureSettings.BaseWeightId);
            if (usedMeasureWeight == null || string.IsNullOrWhiteSpace(usedMeasureWeight.SystemKeyword))
                return (null, null);

            double? weightOz = null, weightLb = null;

            if (usedMeasureWeight.SystemKeyword.Equals(WeightOunce, StringComparison.InvariantCultureIgnoreCase))
                weightOz = Convert.ToDouble(weight);
            if (usedMeasureWeight.SystemKeyword.Equals("lb", StringComparison.InvariantCultureIgnoreCase))
                weightLb = Convert.ToDouble(weight);

            if (this._showDebugInfo)
                await this.LogMessageAsync($"{usedMeasureWeight.SystemKeyword}: Weight {weight} WeightOz {weightOz} WeightLb {weightLb}");

            return (weightOz, weightLb);
        }

        /// <summary>
        /// Converts from the primary dimension to the given unit and rounds up to a whole number,
        /// e.g. 10.2 becomes 11, since the rate fields take integers.
        /// </summary>
        private async Task<int> ConvertFromPrimaryMeasureDimensionAsync(decimal quantity, MeasureDimension usedMeasureDimension)
        {
            var result = await _measureService.ConvertFromPrimaryMeasureDimensionAsync(quantity, usedMeasureDimension);
            return Convert.ToInt32(Math.Ceiling(result));
        }

        /// <summary>
        /// Same rounding-up conversion for weights.
        /// </summary>
        private async Task<int> ConvertFromPrimaryMeasureWeightAsync(decimal quantity, MeasureWeight usedMeasureWeighht)
        {
            var result = await _measureService.ConvertFromPrimaryMeasureWeightAsync(quantity, usedMeasureWeighht);
            return Convert.ToInt32(Math.Ceiling(result));
        }

        /// <summary>
        /// Works out the parcel size in inches and its weight for a rate quote. Each of the four
        /// measure lookups throws a NopException when its record is missing, so a store without
        /// "LB", "inches" or valid primary units gets an error instead of a quote.
        /// </summary>
        private async Task<(int length, int height, int width, double? weightOz, double? weightLb)> PrepareParcellAsync(GetShippingOptionRequest getShippingOptionRequest, StampsSettings stampsSettings)
        {
            //measures
            var baseWeight = await _measureService.GetMeasureWeightBySystemKeywordAsync("LB")
                ?? throw new Nop.Core.NopException($"Measure weight cannot be loaded: {"LB"}");
            var baseWeightIn = await _measureService.GetMeasureWeightByIdAsync(_measureSettings.BaseWeightId)
                ?? throw new Nop.Core.NopException("Primary unit of weight could not be loaded - please check your default measure weight");
            var baseDimension = await _measureService.GetMeasureDimensionBySystemKeywordAsync("inches")
                ?? throw new Nop.Core.NopException($"Measure dimension cannot be loaded: {"inches"}");
            var baseDimensionIn = await _measureService.GetMeasureDimensionByIdAsync(_measureSettings.BaseDimensionId)
                ?? throw new Nop.Core.NopException("Primary dimension could not be loaded - please check your default measure dimension");

            //get total volume and weight of all products
            var totalVolume = await this._shippingService.GetDimensionsAsync(getShippingOptionRequest.Items);
            //get total weight of all items
            var totalWeight = await this._shippingService.GetTotalWeightAsync(getShippingOptionRequest, true, true);

            var length = await this.ConvertFromPrimaryMeasureDimensionAsync(totalVolume.width, baseDimension);
            var height = await this.ConvertFromPrimaryMeasureDimensionAsync(totalVolume.height, baseDimension);
            var width = await this.ConvertFromPrimaryMeasureDimensionAsync(totalVolume.length, baseDimension);

            var additionalBoxWeight = stampsSettings.AdditionalBoxWeight;

            // The configured empty box weight is added before the unit handling, e.g. 0.5 box plus
            // 3.0 items gives 3.5 in the primary unit.
            var parcellWeight = additionalBoxWeight + totalWeight;
            var (weightOz, weightLb) = await this.ConvertWeightAsync(parcellWeight);

            return (length, height, width, weightOz, weightLb);
        }

        /// <summary>
        /// Get rates
        /// </summary>
        /// <param name="getShippingOptionRequest">Shipping option request</param>
        /// <returns>Shipping options and warnings</returns>
        public virtual async Task<(IList<ShippingOption> shippingOptions, IList<string> warnings)> GetRatesAsync(GetShippingOptionRequest getShippingOptionRequest)
        {
            var shippingOptions = new List<ShippingOption>();
            var warnings = new List<string>();

            // Settings are loaded for the request's store; a store without valid credentials gets
            // no options and no warnings, so it simply offers no Stamps rates.
            var stampsSettings = await this._settingService.LoadSettingAsync<StampsSettings>(getShippingOptionRequest.StoreId);
            if (!IsValidCrecentialSettings(stampsSettings))
                return (shippingOptions, warnings);

            var (length, height, width, weightOz, weightLb) = await this.PrepareParcellAsync(getShippingOptionRequest, stampsSettings);

            var zipPostalCodeFrom = GetAddressZip(getShippingOptionRequest.ZipPostalCodeFrom);
            var zipPostalCodeTo = GetAddressZip(getShippingOptionRequest.ShippingAddress.ZipPostalCode);

            // Girth as twice the height plus twice the width; the value is only written to the
            // debug log.
            var maxDimension = height + height + width + width;

            #region without rate-breaks
            //without rate-breaks

            decimal insurance = decimal.Zero;
            foreach (var packageItem in getShippingOptionRequest.Items)
            {
                var shoppingCartItem = packageItem.ShoppingCartItem;
                var (productSubTotal, _, _, _) = await _shoppingCartService.GetSubTotalAsync(shoppingCartItem, true);
                insurance += productSubTotal;
            }

            if (this._showDebugInfo)
            {
                //log
                StringBuilder logMsg = new StringBuilder();
                logMsg.AppendLine("Shipping info");
                logMsg.AppendLine($"Parcell: Length {length} Height {height} Width {width} WeightOz {weightOz} WeightLb {weightLb} Dimentions {maxDimension}");
                logMsg.AppendLine($"Insurance {insurance}");
                logMsg.AppendLine("Items:");
                foreach (var packageItem in getShippingOptionRequest.Items)
                {
                    logMsg.AppendLine($"Item: {packageItem.Product?.Name} Quantity {packageItem.GetQuantity()}");
                }

                await this.LogMessageAsync(logMsg.ToString());
            }


            //from Stamps
            SwsimV72SoapClient? steampsWebClient = null;
            // Client creation, the rate call and parsing the response all run in this try, so a
            // failure returns whatever options were added so far together with one warning.
            try
            {
                var (steamsWebCkient, credentials) = await this.CreateStampsWebClientAsync(stampsSettings);
                steampsWebClient = steamsWebCkient;

                // Quotes are requested with no add-ons, so the returned amounts are base prices
                // without signature or delivery confirmation.
                List<AddOnV12> ratesAddons = new List<AddOnV12>(); // no delivery or signature

                //create packagLength x Width x Height
                RateV26 rate = new RateV26()
                {
                    ShipDate = DateTime.Now,
                    Length = length,
                    Height = height,
                    Width = width,
                    InsuredValue = insurance,
                    PackageType = stampsSettings.PackageType,
                    FromZIPCode = zipPostalCodeFrom,
                    ToCountry = (await this._countryService.GetCountryByAddressAsync(getShippingOptionRequest.ShippingAddress))?.TwoLetterIsoCode,
                    ToState = (await this._stateProvinceService.GetStateProvinceByAddressAsync(getShippingOptionRequest.ShippingAddress))?.Abbreviation,
                    ToZIPCode = getShippingOptionRequest.ShippingAddress.ZipPostalCode,
                    AddOns = ratesAddons.ToArray()
                };
                if (weightOz.HasValue)
                    rate.WeightOz = weightOz.Value;
                if (weightLb.HasValue)
                    rate.WeightLb = weightLb.Value;

                GetRatesRequest ratesRequest = new GetRatesRequest(credentials, rate);
                GetRatesResponse ratesResponse = await steampsWebClient.GetRatesAsync(ratesRequest);

                if (this._showDebugInfo)
                {
                    await this.LogStampsWebClientAsync(steampsWebClient);
                }

                // Turns each returned rate into a shipping option named after its service; the
                // name must resolve back to a service type in ParceShipmentMethodAsync when a
                // label is bought later.
                foreach (RateV26 rate2 in ratesResponse.Rates)
                {
                    string? serviceCode;

                    if (rate2.ServiceType != ServiceType.Unknown)
                    {
                        //offered service?
                        if (!String.IsNullOrEmpty(stampsSettings.CarrierServicesOffered))
                        {
                            if (!stampsSettings.CarrierServicesOffered.Contains("<" + rate2.ServiceType.ToString() + ">"))
                                continue;
                        }

                        serviceCode = StampsServiceTypes.GetName(rate2.ServiceType);
                        //name for customer
                        if (!String.IsNullOrWhiteSpace(serviceCode))
                        {
                            //check for duplicates 
                            if (shippingOptions.Any(s => s.Name.Equals(serviceCode, StringComparison.InvariantCultureIgnoreCase)))
                                continue;

                            var description = "";
                            // A rate with DeliverDays "2" gets the description "Delivery in 2
                            // business days"; without it the description is empty.
                            if (!String.IsNullOrWhiteSpace(rate2.DeliverDays))
                                description = "Delivery in " + rate2.DeliverDays + " business days";

                            shippingOptions.Add(new Nop.Core.Domain.Shipping.ShippingOption() { Description = description, Name = serviceCode, Rate = rate2.Amount });

                            // With delivery confirmation enabled, each priced USADC add-on gives a
                            // second option at base plus add-on price, e.g. 8.50 plus 0.75 gives
                            // 9.25, under the suffix that ParceShipmentMethodAsync strips again.
                            if (stampsSettings.EnableDeliveryConfirmation && rate2.AddOns != null && rate2.AddOns.Count() > 0)
                            {
                                foreach (var addOn in rate2.AddOns)
                                {
                                    if (addOn.Amount > decimal.Zero && addOn.AddOnType == AddOnTypeV12.USADC)
                                        shippingOptions.Add(new Nop.Core.Domain.Shipping.ShippingOption()
                                        {
                                            Description = description,
                                            Name = $"{serviceCode} (with Delivery Confirmation)",
                                            Rate = rate2.Amount + addOn.Amount
                                        });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // The error is recorded in the store log and in the debug log, and the captured
                // SOAP exchange is logged when the inspector is present.
                await _logger.ErrorAsync("Error while creating shipment", exc);

                await this.LogMessageAsync($"Erro while creating shipment: {exc.Message}");
                warnings.Add($"An error occured: {exc.Message}");

                await this.LogStampsWebClientAsync(steampsWebClient);
            }
            #endregion

            return (shippingOptions, warnings);
        }

        /// <summary>
        /// Check delivery confirmation
        /// </summary>
        /// <param name="shipment">Shipment</param>
        /// <returns>result</returns>
        public virtual async Task<(bool isDelivered, IList<string> warnings)> CheckDeliveryConfirmationAsync(Nop.Core.Domain.Shipping.Shipment shipment)
        {
            if (shipment == null)
                throw new ArgumentNullException(nameof(shipment));

            await this.LogMessageAsync($"Check delivery confirmation for shipment #: {shipment.Id}");

            List<string> warnings = new List<string>();

            if (string.IsNullOrWhiteSpace(shipment.TrackingNumber))
            {
                warnings.Add($"Shipment #{shipment.Id} does not have tracking number.");
                return (false, warnings);
            }

            if (shipment.DeliveryDateUtc.HasValue)
                return (true, warnings);//Already delivered

            var order = await this._orderService.GetOrderByIdAsync(shipment.OrderId);
            // A shipment whose order cannot be loaded throws instead of returning a warning;
            // ProcessStoreOrdersAsync catches this.
            if (order == null)
                throw new ArgumentNullException("Order");

            if (order.ShippingStatus == Nop.Core.Domain.Shipping.ShippingStatus.Delivered)
                return (true, warnings);//already delivered

            var stampsSettings = await this._settingService.LoadSettingAsync<StampsSettings>(order.StoreId);
            if (!IsValidCrecentialSettings(stampsSettings))
            {
                warnings.Add("Stamps.com Provider Shipping is not enabled.");
                return (false, warnings);
            }

            bool isDelivered = false;
            // The tracking number is trimmed to match how SaveShippingLabel named the label file.
            var trackingNumber = shipment.TrackingNumber.Trim();

            //from Stamps
            SwsimV72SoapClient? steampsWebClient = null;
            try
            {
                var (steamsWebCkient, credentials) = await this.CreateStampsWebClientAsync(stampsSettings);
                steampsWebClient = steamsWebCkient;

                TrackShipmentRequest trackShipmentRequest = new TrackShipmentRequest(credentials, trackingNumber);
                TrackShipmentResponse trackShipmentResponse = await steampsWebClient.TrackShipmentAsync(trackShipmentRequest);

                if (this._showDebugInfo)
                {
                    await this.LogStampsWebClientAsync(steampsWebClient);
                }

                var trackingEvents = trackShipmentResponse.TrackingEvents;
                if (trackingEvents != null)
                {
                    // Only events typed Delivered are handled, and for each one the core workflow
                    // records delivery with notification on and the label file is deleted.
                    foreach (TrackingEvent trackingEvent in trackingEvents.Where(t => t.TrackingEventType == TrackingEventType.Delivered))
                    {
                        if (this._showDebugInfo)
                        {
                            StringBuilder logMessage = new StringBuilder();
                            logMessage.AppendLine($" SignedBy {trackingEvent.SignedBy}");
                            logMessage.AppendLine($" Timestamp {trackingEvent.Timestamp}");
                            await this.LogMessageAsync(logMessage.ToString());
                        }

                        isDelivered = true;
                        await this._orderProcessingService.DeliverAsync(shipment, true);
                        DeleteShippingLabel(trackingNumber);
                    }
                }
            }
            catch (Exception exc)
            {
                await _logger.ErrorAsync("Error encounterd when tracking the delivery confirmation", exc);
                await this.LogMessageAsync($"Erro encounterd when tracking the delivery confirmation: {exc.Message}");
                warnings.Add($"An error occured: {exc.Message}");

                // Any error, including one thrown by DeliverAsync, makes the result false even if
                // delivery was already recorded for an earlier event.
                isDelivered = false;

                await this.LogStampsWebClientAsync(steampsWebClient);
            }

            return (isDelivered, warnings);
        }

        /// <summary>
        /// Get Shipment events
        /// </summary>
        /// <param name="trackingNumber">Tracking number</param>
        /// <param name="store">Store</param>
        /// <returns>Events</returns>
        public virtual async Task<IList<ShipmentStatusEvent>> GetShipmentEventsAsync(string trackingNumber, Store store)
        {
            List<ShipmentStatusEvent> shipmentStatusEvents = new List<ShipmentStatusEvent>();

            if (string.IsNullOrWhiteSpace(trackingNumber))
                return shipmentStatusEvents;

            if (this._showDebugInfo)
            {
                await this.LogMessageAsync($"Shipment getting events. Tracking number: {trackingNumber}");
            }

            var stampsSettings = await this._settingService.LoadSettingAsync<StampsSettings>(store.Id);
            if (!IsValidCrecentialSettings(stampsSettings))
            {
                return shipmentStatusEvents;
            }

            // Only visible countries are loaded, so events from a hidden country get no country
            // code.
            var countries = await this._countryService.GetAllCountriesAsync(showHidden: false);

            //from Stamps
            SwsimV72SoapClient? steampsWebClient = null;
            try
            {
                var (steamsWebCkient, credentials) = await this.CreateStampsWebClientAsync(stampsSettings);
                steampsWebClient = steamsWebCkient;

                TrackShipmentRequest trackShipmentRequest = new TrackShipmentRequest(credentials, trackingNumber);
                TrackShipmentResponse trackShipmentResponse = await steampsWebClient.TrackShipmentAsync(trackShipmentRequest);

                if (this._showDebugInfo)
                {
                    await this.LogStampsWebClientAsync(steampsWebClient);
                }

                var trackingEvents = trackShipmentResponse.TrackingEvents;
                if (trackingEvents != null)
                {
                    foreach (TrackingEvent trackingEvent in trackingEvents)
                    {
                        if (this._showDebugInfo)
                        {
                            StringBuilder logMessage = new StringBuilder();
                            logMessage.AppendLine($" SignedBy {trackingEvent.SignedBy}");
                            logMessage.AppendLine($" Timestamp {trackingEvent.Timestamp}");
                            logMessage.AppendLine($" Event {trackingEvent.Event}");
                            logMessage.AppendLine($" Country {trackingEvent.Country}");
                            await this.LogMessageAsync(logMessage.ToString());
                        }

                        // Stamps reports the country by name; a case-insensitive match against the
                        // country names gives the two-letter ISO code, and a name that does not
                        // match leaves CountryCode null.
                        var country = countries.FirstOrDefault(c => c.Name.Equals(trackingEvent.Country, StringComparison.InvariantCultureIgnoreCase));

                        var result = new Nop.Services.Shipping.Tracking.ShipmentStatusEvent
                        {
                            CountryCode = country != null ? country.TwoLetterIsoCode : null,
                            Date = trackingEvent.Timestamp,
                            Location = trackingEvent.City,
                            EventName = trackingEvent.Event,
                        };
                        shipmentStatusEvents.Add(result);
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are logged but not returned, so the caller gets the events collected
                // before the failure, or an empty list.
                await _logger.ErrorAsync("Error while tracking the package", exc);
                await this.LogMessageAsync($"Error getting shipment events: {exc.Message}");

                await this.LogStampsWebClientAsync(steampsWebClient);
            }

            return shipmentStatusEvents;
        }

        /// <summary>
        /// Cancel Indicium
        /// </summary>
        /// <param name="shipment">Shipment</param>
        /// <returns>Order canelation result</returns>
        public virtual async Task<(bool isCancelled, IList<string> warnings)> CancelIndiciumAsync(Nop.Core.Domain.Shipping.Shipment shipment)
        {
            if (shipment == null)
                throw new ArgumentNullException(nameof(shipment));

            await this.LogMessageAsync($"Cancel indicium for shipment #: {shipment.Id}");
            List<string> warnings = new List<string>();

            if (string.IsNullOrWhiteSpace(shipment.TrackingNumber))
            {
                warnings.Add($"Shipment #{shipment.Id} does not have tracking number.");
                return (false, warnings);
            }

            var order = await this._orderService.GetOrderByIdAsync(shipment.OrderId);
            if (order == null)
                throw new ArgumentNullException("Order");

            if (order.ShippingStatus == Nop.Core.Domain.Shipping.ShippingStatus.Delivered)
            {
                warnings.Add($"Shipment #{shipment.Id} already delivered.");
                return (false, warnings);
            }

            var stampsSettings = await this._settingService.LoadSettingAsync<StampsSettings>(order.StoreId);
            if (!IsValidCrecentialSettings(stampsSettings))
            {
                warnings.Add("Stamps.com Provider Shipping is not enabled.");
                return (false, warnings);
            }

            bool isCancelled = false;
            var trackingNumber = shipment.TrackingNumber.Trim();

            //from Stamps
            SwsimV72SoapClient? steampsWebClient = null;
            try
            {
                var (steamsWebCkient, credentials) = await this.CreateStampsWebClientAsync(stampsSettings);
                steampsWebClient = steamsWebCkient;

                // If this call throws, none of the local changes below run, so the shipment and
                // order stay as they were.
                await steampsWebClient.CancelIndiciumAsync(credentials, trackingNumber, true);

                if (this._showDebugInfo)
                {
                    await this.LogStampsWebClientAsync(steampsWebClient);
                }

                // isCancelled is set before the local updates, and the catch resets it to false,
                // so an exception from the order update or shipment deletion reports failure even
                // though the label was already voided at Stamps.
                isCancelled = true;
                DeleteShippingLabel(trackingNumber);

                //update order
                order.ShippingStatus = Nop.Core.Domain.Shipping.ShippingStatus.NotYetShipped;
                await this._orderService.UpdateOrderAsync(order);

                //delete shipment
                await this._shipmentService.DeleteShipmentAsync(shipment);
            }
            catch (Exception exc)
            {
                await _logger.ErrorAsync("Error while cancelling the package", exc);
                await this.LogMessageAsync($"Erro while cancelling the package: {exc.Message}");
                warnings.Add($"An error occured: {exc.Message}");

                isCancelled = false;

                await this.LogStampsWebClientAsync(steampsWebClient);
            }

            return (isCancelled, warnings);
        }

        /// <summary>
        /// Sync
        /// </summary>
        /// <returns></returns>
        public virtual async Task SyncAsync()
        {
            //from stores
            var stores = await this._storeService.GetAllStoresAsync();

            //process every store
            foreach (var store in stores)
            {
                await this.ProcessStoreOrdersAsync(store);
            }
        }

        /// <summary>
        /// PurchasePostage
        /// </summary>
        /// <returns></returns>
        public virtual async Task<(decimal? amount, IList<string> warnings)> PurchasePostageAsync(int storeId, decimal purchaseAmount)
        {
            IList<string> warnings = new List<string>();
            // Zero or negative amounts are rejected before any settings or network access.
            if (purchaseAmount <= decimal.Zero)
            {
                warnings.Add("Amount should be above 0.");
                return (null, warnings);
            }

            decimal? amount = null;

            var stempsSettings = await this._settingService.LoadSettingAsync<StampsSettings>(storeId);
            if (!IsValidCrecentialSettings(stempsSettings))
            {
                // Invalid settings return null with an empty warning list, unlike
                // GetPostageBalanceAsync, which adds a warning.
                return (null, warnings);
            }

            //getting balance
            var (balaceAmount, balanceWarnings) = await this.GetPostageBalanceAsync(storeId);
            // The balance lookup's warning list replaces the local one, so any warnings from it
            // are returned together with those added here.
            warnings = balanceWarnings;
            if (!balaceAmount.HasValue)
            {
                warnings.Add("Balance cannot be found.");
                return (null, warnings);
            }


            //from Stamps
            SwsimV72SoapClient? steampsWebClient = null;
            try
            {
                var (steamsWebCkient, credentials) = await this.CreateStampsWebClientAsync(stempsSettings);
                steampsWebClient = steamsWebCkient;

                // The purchase amount and the available postage just read are passed in that
                // order, so the balance must be read right before this request.
                PurchasePostageRequest purchasePostageRequest = new PurchasePostageRequest(credentials, purchaseAmount, balaceAmount.Value, null, null, true);
                PurchasePostageResponse purchasePostageResponse = await steampsWebClient.PurchasePostageAsync(purchasePostageRequest);

                if (this._showDebugInfo)
                {
                    await this.LogStampsWebClientAsync(steampsWebClient);
                }

                var postageBalance = purchasePostageResponse.PostageBalance;
                // The amount stays null when the response carries no postage balance, even if the
                // purchase itself went through.
                if (postageBalance != null)
                    amount = purchasePostageResponse.PostageBalance.AvailablePostage;

                if (this._showDebugInfo)
                {
                    StringBuilder logMessage = new StringBuilder();
                    logMessage.AppendLine($"Purchase for store #: {storeId} amount {purchaseAmount} balance: {balaceAmount.Value}");
                    if (postageBalance != null)
                    {
                        logMessage.AppendLine($" Available Postage: {postageBalance.AvailablePostage}");
                        logMessage.AppendLine($" Control Total: {postageBalance.ControlTotal}");
                    }

                    await this.LogMessageAsync(logMessage.ToString());
                }
            }
            catch (Exception exc)
            {
                await _logger.ErrorAsync("Error loading stamps balance", exc);
                await this.LogMessageAsync($"Error loading getting postage balance: {exc.Message}");
                warnings.Add($"An error occured: {exc.Message}");

                await this.LogStampsWebClientAsync(steampsWebClient);

                return (null, warnings);
            }

            return (amount, warnings);
        }

        /// <summary>
        /// Return postage account blance
        /// </summary>
        /// <returns></returns>
        public virtual async Task<(decimal? amount, IList<string> warnings)> GetPostageBalanceAsync(int storeId)
        {
            decimal? amount = null;
            List<string> warnings = new List<string>();

            var stempsSettings = await this._settingService.LoadSettingAsync<StampsSettings>(storeId);
            if (!IsValidCrecentialSettings(stempsSettings))
            {
                warnings.Add("Stamps.com Provider Shipping is not enabled.");
                return (null, warnings);
            }

            //from Stamps
            SwsimV72SoapClient? steampsWebClient = null;
            try
            {
                var (steamsWebCkient, credentials) = await this.CreateStampsWebClientAsync(stempsSettings);
                steampsWebClient = steamsWebCkient;

                //Getting balance
                //https://www.stamps.com/wp-content/uploads/2016/07/Get_Started_with_Stamps_CX_API.pdf (page 23)
                await this.LogMessageAsync("Create get acount info request");
                GetAccountInfoRequest request = new GetAccountInfoRequest(credentials);
                await this.LogMessageAsync("Send get account info request");
                GetAccountInfoResponse response = await steampsWebClient.GetAccountInfoAsync(request);
                await this.LogMessageAsync("Get account info response received");

                if (this._showDebugInfo)
                {
                    await this.LogStampsWebClientAsync(steampsWebClient);
                }

                var accountInfo = response.AccountInfo;
                // The amount stays null when the response has no account info or no postage
                // balance.
                if (accountInfo != null && accountInfo.PostageBalance != null)
                    amount = accountInfo.PostageBalance.AvailablePostage;

                if (this._showDebugInfo)
                {
                    //logging
                    StringBuilder logMessage = new StringBuilder();
                    logMessage.AppendLine($"Stamps balance request for store #: {storeId}");
                    logMessage.AppendLine($" CustomerEmail: {response.CustomerEmail}");
                    if (accountInfo.PostageBalance != null)
                    {
                        logMessage.AppendLine($" Available Postage: {accountInfo.PostageBalance.AvailablePostage}");
                        logMessage.AppendLine($" Control Total: {accountInfo.PostageBalance.ControlTotal}");
                    }
                    await this.LogMessageAsync(logMessage.ToString());
                }
            }
            catch (Exception exc)
            {
                await _logger.ErrorAsync("Error loading stamps balance", exc);
                // The inner exception's message is added here because SOAP transport errors often
                // carry the useful detail there.
                await this.LogMessageAsync($"Error loading getting postage balance: {exc.Message} / {exc.InnerException?.Message}");
                warnings.Add($"An error occured: {exc.Message}");

                await this.LogStampsWebClientAsync(steampsWebClient);

                return (null, warnings);
            }

            return (amount, warnings);
        }

        /// <summary>
        /// Get shipping label file name
        /// </summary>
        /// <param name="trackingNumber">Tracking number</param>
        /// <returns>File name</returns>
        public virtual string GetShippingLabelFileName(string trackingNumber)
        {
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return "";

            trackingNumber = trackingNumber.Trim();

            var shippingLabelFolder = GetShippingLabelsFolder();
            return _fileProvider.EnumerateFiles(shippingLabelFolder, $"{trackingNumber}_*.*", true).FirstOrDefault();
        }

        /// <summary>
        /// Return stamps shipment method map
        /// </summary>
        /// <param name="shippingMethodId">Shipping method id to get settings key with</param>
        /// <returns>Shipment method map</returns>       
        public virtual async Task<ShipmentMethodMap> GetShipmentMethodMapAsync(int shippingMethodId)
        {
            var shipmentMethodMap = new ShipmentMethodMap()
            {
                Id = shippingMethodId,
                ServiceType = "USFC",
                PackageType = PackageTypeV8.LargePackage,
                HasSignature = false
            };

            var methodMapKeySettings = await this._settingService.GetSettingByKeyAsync<string>($"stampsconnector.shipmentmethodmap.shippingmethodid{shippingMethodId}", "");
            if (!string.IsNullOrWhiteSpace(methodMapKeySettings))
            {
                // The value must split into exactly four parts on ';', in the form service type;
                // package type; signature field; fourth part, which is not read; any other count
                // leaves every default in place.
                var settings = methodMapKeySettings.Split(new[] { ';' }, StringSplitOptions.None);//parse str[1];str[2];str3[];
                if (settings.Count() == 4)
                {
                    // The service type is kept as raw text and parsed only by
                    // ParceShipmentMethodAsync, so an invalid name here ends up as USFC there.
                    shipmentMethodMap.ServiceType = settings[0];
                    try
                    {
                        // Enum.Parse here is case-sensitive and takes the enum member name or its
                        // number; a value that fails to parse keeps LargePackage.
                        shipmentMethodMap.PackageType = (PackageTypeV8)Enum.Parse(typeof(PackageTypeV8), settings[1]);
                    }
                    catch { }

                    // Signature confirmation is on only when the third part equals the
                    // FieldHasSignature marker, compared case-insensitively.
                    if (settings[2].Equals(StampsShipmentMethodMapFields.FieldHasSignature, StringComparison.InvariantCultureIgnoreCase))
                        shipmentMethodMap.HasSignature = true;
                }
            }

            return shipmentMethodMap;
        }
    }
}

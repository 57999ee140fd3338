/*
 * Checks shipment tracking numbers against a chain of carrier-specific checkers and, when a parcel
 * is reported delivered, records the result on the shipment and its order. SyncAsync collects the
 * settings of every enabled store and passes recent undelivered shipments to
 * CheckingDeliveryStatusShipmentAsync, which CheckingDeliveryStatusOrderAsync also calls for each
 * shipment of a single order. For each enabled carrier that fits the order,
 * ProcessSingleCarrierAsync asks the carrier's checker, saves the returned status as a JSON
 * generic attribute, and on delivery hands off to ApplyChecksAndUpdates. That method adds an order
 * note, marks the shipment delivered and may complete the order, using a per-shipment boolean
 * attribute to track which shipments of a multi-shipment order are done.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Nop.Core;
using Nop.Core.Infrastructure;
using Nop.Services.Configuration;
using Nop.Services.Logging;
using Nop.Services.Customers;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Nop.Services.Orders;
using Nop.Services.Shipping;
using Nop.Core.Domain.Shipping;
using Nop.Services.Stores;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Stores;
using Nop.Services.Common;
using System;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services
{
    /// <summary>
    /// Checking delivery status service
    /// </summary>
    public class CheckingDeliveryStatusService : ICheckingDeliveryStatusService
    {
        #region Fields

        //attribute name
        private const string COLLECTED_ATTRIBUTE_NAME = "MelveVo.CheckingDeliveryStatus";

        //services
        private readonly ISettingService _settingService;
        /// <summary>
        /// Used to add the delivery note and to load orders when a shipment is checked without its
        /// order.
        /// </summary>
        private readonly IOrderService _orderService;
        private readonly ICustomerService _customerService;
        private readonly IShipmentService _shipmentService;
        private readonly IStoreService _storeService;
        /// <summary>
        /// Performs the actual delivered and completed transitions on the shipment and order; this
        /// service only decides when to call it.
        /// </summary>
        private readonly ICheckingDeliveryOrderProcessingService _orderProcessingService;
        /// <summary>
        /// Holds two per-shipment attributes: the collected flag under COLLECTED_ATTRIBUTE_NAME and
        /// the serialized delivery information under the key from CheckingDeliveryStatusDefaults.
        /// </summary>
        private readonly IGenericAttributeService _genericAttributeService;
        private readonly ILogger _logger;

        /// <summary>
        /// Supplies the license status that gates both the single-shipment check and the scheduled
        /// sync.
        /// </summary>
        private readonly TestDataPlugin _pluginTestData;
        /// <summary>
        /// Read once from the injected settings in the constructor, so settings loaded later per
        /// store do not change whether debug messages are written.
        /// </summary>
        private bool _showDebugInfo;
        private readonly ZENDATRALogger _zendaTraLogger;

        #endregion

        #region Ctor

        /// <summary>
        /// Stores the injected services and copies the debug flag out of the settings instance; any
        /// resolution of carrier checkers happens later, per call, through EngineContext.
        /// </summary>
        public CheckingDeliveryStatusService(ISettingService settingService,
            IOrderService orderService,
            ICustomerService customerService,
            IShipmentService shipmentService,
            IStoreService storeService,
            ICheckingDeliveryOrderProcessingService checkingDeliveryOrderProcessingService,
            IGenericAttributeService genericAttributeService,
            ILogger logger,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings,
            TestDataPlugin pluginTestData,
            ZENDATRALogger zendatraLogger)
        {
            // Only showDebugInfo is taken from checkingDeliveryStatusSettings here; the settings
            // object itself is not kept, and each check receives or loads its own settings.
            _settingService = settingService;
            _orderService = orderService;
            _customerService = customerService;
            _storeService = storeService;
            _shipmentService = shipmentService;
            _orderProcessingService = checkingDeliveryOrderProcessingService;
            _genericAttributeService = genericAttributeService;
            _logger = logger;

            _pluginTestData = pluginTestData;
            _showDebugInfo = checkingDeliveryStatusSettings.showDebugInfo;
            _zendaTraLogger = zendatraLogger;
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Writes through ZENDATRALogger only when debug output is enabled, so callers may call it
        /// unconditionally; their own _showDebugInfo checks just avoid building the message string.
        /// </summary>
        private async Task WriteDebugLogAsync(string message)
        {
            if (!_showDebugInfo)
                return;

            await _zendaTraLogger.LogMessageAsync(message);
        }

        /// <summary>
        /// Runs only after a checker reports delivery: adds a private order note, fills in missing
        /// shipment dates, marks the shipment delivered, sets its delivery date, and completes the
        /// order when every shipment is done.
        /// </summary>
        private async Task ApplyChecksAndUpdates(Order order, Shipment shipment, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings, DeliveryInformation deliveryInformation)
        {
            if (_showDebugInfo)
                await WriteDebugLogAsync($"CheckingDeliveryStatus: applying delivery status to order {order?.Id}, shipment {shipment?.Id}");

            // Guards against being called with a non-delivered result; ProcessSingleCarrierAsync
            // already returns before this point in that case.
            if (!deliveryInformation.Delivered)
                return;

            //insert note
            var salesman = new StringBuilder();
            // The note holds only the carrier's status summary, one line long.
            salesman.AppendLine($"Delivery status : {deliveryInformation.StatusSummary}");

            // The note is dated with the carrier's delivery date when one is given, otherwise with
            // the current UTC time, and is hidden from the customer.
            await _orderService.InsertOrderNoteAsync(new OrderNote()
            {
                OrderId = order.Id,
                Note = salesman.ToString(),
                DisplayToCustomer = false,
                CreatedOnUtc = deliveryInformation.DeliveryDate ?? DateTime.UtcNow
            });

            //update shipment info
            var shipmentUpdate = false;
            // A shipment that was never marked shipped gets a shipped date, from the carrier's
            // creation date or, failing that, the shipment's own creation time, because a
            // delivered shipment should also carry a shipped date.
            if (!shipment.ShippedDateUtc.HasValue)
            {
                shipment.ShippedDateUtc = deliveryInformation.CreateDate ?? shipment.CreatedOnUtc;
                shipmentUpdate = true;
            }

            if (shipment.DeliveryDateUtc.HasValue)
            {
                shipment.DeliveryDateUtc = null;
                shipmentUpdate = true;
            }

            // The shipment is saved once here only if one of the previous steps changed it,
            // avoiding a write when nothing changed.
            if (shipmentUpdate)
                await _shipmentService.UpdateShipmentAsync(shipment);

            //update shipment status 
            var customer = await _customerService.GetCustomerByIdAsync(order.CustomerId);

            // Customer notification follows the store setting but is turned off for a missing
            // customer's case only implicitly: a null or blank email skips the address test and
            // keeps the setting's value.
            var notifyCustomer = checkingDeliveryStatusSettings.NotifyCustomerAboutDeliveredParcel;
            // Delivery emails are suppressed when the customer's address equals either of the two
            // example addresses defined in CheckingDeliveryStatusDefaults.
            if (notifyCustomer && (customer?.Email != null && !string.IsNullOrWhiteSpace(customer.Email)))
                if (customer.Email.Equals(CheckingDeliveryStatusDefaults.FenbeNexExample1Email) || customer.Email.Equals(CheckingDeliveryStatusDefaults.BestBuyExample1Email))
                    notifyCustomer = false;

            // Marks the shipment delivered through the order processing service, which also
            // decides how notifyCustomer is used.
            await _orderProcessingService.DeliverAsync(shipment, notifyCustomer);

            //update shipment delivery date
            if (deliveryInformation?.DeliveryDate != null)
            {
                // The carrier's own delivery date overrides whatever date the shipment holds after
                // DeliverAsync, and is saved with a second update.
                shipment.DeliveryDateUtc = deliveryInformation.DeliveryDate;
                await _shipmentService.UpdateShipmentAsync(shipment);
            }

            //change order status
            var shipments = await _shipmentService.GetShipmentsByOrderIdAsync(order.Id);
            // The collected flag is stored only when the order has more than one shipment; a
            // single-shipment order is completed directly below and needs no flag.
            if (shipments.Count() > 1)
                //more than one shipment for the current order. mark the current one as checked
                await _genericAttributeService.SaveAttributeAsync(shipment, COLLECTED_ATTRIBUTE_NAME, true);

            // Order completion is attempted only when the setting allows it and the order is not
            // already complete.
            if (checkingDeliveryStatusSettings.ChangeOrderStatusComplete &&
                order.OrderStatus != OrderStatus.Complete)
            {
                //check if all other shipments has been delivered
                var allShipmentsDelivered = false;
                // With exactly one shipment, the one just delivered is all of them.
                if (shipments.Count() == 1)
                    allShipmentsDelivered = true;
                else
                {
                    // Starts optimistic and turns false at the first other shipment lacking the
                    // collected flag; for example, with shipments A, B and C where A and B were
                    // flagged earlier, delivering C completes the order, but if B is unflagged the
                    // order stays open.
                    allShipmentsDelivered = true;
                    foreach (var otherShipment in shipments)
                    {
                        // The current shipment was flagged just above, so it is skipped rather
                        // than read back.
                        if (otherShipment.Id == shipment.Id)
                            continue;

                        if (!await _genericAttributeService.GetAttributeAsync<bool>(otherShipment, COLLECTED_ATTRIBUTE_NAME))
                        {
                            allShipmentsDelivered = false;
                            break;
                        }
                    }
                }

                if (allShipmentsDelivered)
                    await _orderProcessingService.CompletedOrderAsync(order);//change status to completed
            }
        }

        /// <summary>
        /// Returns a three-state result that drives the carrier chain in
        /// CheckingDeliveryStatusShipmentAsync: null means this carrier does not apply or gave no
        /// answer and the next carrier should be tried, false means the carrier answered but the
        /// parcel is not delivered, true means delivered and the order was updated.
        /// </summary>
        private async Task<bool?> ProcessSingleCarrierAsync(IDeliveryCheker deliveryCheker, Shipment shipment, Order order, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings, string trackingNumber)
        {
            // Removes every space, not just leading and trailing ones, so a number entered as "1Z
            // 999 AA1" is checked as "1Z999AA1".
            trackingNumber = (trackingNumber ?? "").Replace(" ", "").Trim();
            // An empty number yields false, which stops the chain instead of trying further
            // carriers.
            if (string.IsNullOrWhiteSpace(trackingNumber))
                return false;

            // Each checker decides by its own pattern whether a tracking number belongs to its
            // carrier; a mismatch lets the caller move on to the next carrier.
            if (!deliveryCheker.IsMatch(trackingNumber))
            {
                if (_showDebugInfo)
                    await WriteDebugLogAsync($"CheckingDeliveryStatus: tracking number '{trackingNumber}' does not match {deliveryCheker?.GetType().FullName} pattern, skipping this carrier");
                return null;
            }

            // A null answer from the checker is treated like a mismatch, so the next enabled
            // carrier still gets a chance.
            var deliveryInformation = await deliveryCheker.CheckingDeliveryStatusAsync(trackingNumber, checkingDeliveryStatusSettings);
            if (deliveryInformation == null)
                return null;

            //update shipment data
            await UpdateDeliveryInfoAsync(shipment, deliveryInformation);

            if (!deliveryInformation.Delivered)
                return false;

            //update order
            await ApplyChecksAndUpdates(order, shipment, checkingDeliveryStatusSettings, deliveryInformation);

            return true;
        }

        /// <summary>
        /// Decides whether a carrier may be tried for an order; when CheckShippingMethodFromOrder
        /// is off, every enabled carrier is tried regardless of how the order was shipped.
        /// </summary>
        private bool IsCarrierAllowedForOrder(CheckingDeliveryStatusSettings settings, Order order, string shippingCarrierName)
        {
            if (!settings.CheckShippingMethodFromOrder)
                return true;

            // With the check on, a carrier without a name, or a missing order, is never allowed.
            if (string.IsNullOrWhiteSpace(shippingCarrierName))
                return false;

            if(order == null)
                return false;

            // Matching is a case-insensitive substring test, so a carrier name of "UPS" matches a
            // system name such as "Shipping.UPS" or a method name "UPS Ground".
            if (!string.IsNullOrWhiteSpace(order.ShippingRateComputationMethodSystemName) && order.ShippingRateComputationMethodSystemName.ToUpper().Contains(shippingCarrierName.ToUpper()))
                return true;

            if (!string.IsNullOrWhiteSpace(order.ShippingMethod) && order.ShippingMethod.ToUpper().Contains(shippingCarrierName.ToUpper()))
                return true;

            if (!string.IsNullOrWhiteSpace(order.ShippingRateComputationMethodSystemName) && order.ShippingRateComputationMethodSystemName.ToUpper().Contains(CheckingDeliveryStatusDefaults.ShippingCarrierName_FedEx.ToUpper()))
                return true;

            if (!string.IsNullOrWhiteSpace(order.ShippingRateComputationMethodSystemName) && order.ShippingRateComputationMethodSystemName.ToUpper().Contains(CheckingDeliveryStatusDefaults.ShippingCarrierName_DHLUnified.ToUpper()))
                return true;

            return false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks every shipment of an order and returns true if at least one of them is reported
        /// delivered or was already recorded as delivered.
        /// </summary>
        public virtual async Task<bool> CheckingDeliveryStatusOrderAsync(Order order, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings = null)
        {
            if (order == null)
                return false;

            if (_showDebugInfo)
                await WriteDebugLogAsync($"CheckingDeliveryStatus: starting check for order {order.Id}");

            // Settings are loaded for the order's store only when the caller passes none, and only
            // loaded settings are tested for Enabled; settings passed in are used as given.
            if (checkingDeliveryStatusSettings == null)
            {
                checkingDeliveryStatusSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(order.StoreId);
                if (!checkingDeliveryStatusSettings.Enabled)
                    return false;
            }

            // Cancelled orders and orders that are already delivered or need no shipping are never
            // checked.
            if (order.OrderStatus == OrderStatus.Cancelled ||
                order.ShippingStatus == ShippingStatus.Delivered ||
                order.ShippingStatus == ShippingStatus.ShippingNotRequired)
                return false;

            // Becomes true once any shipment's check returns true; later shipments are still
            // checked so each of them gets updated.
            var deliveryStatusResult = false;

            //check
            var shipments = await _shipmentService.GetShipmentsByOrderIdAsync(order.Id);
            foreach (var shipment in shipments)
            {
                // In-store tracking numbers, as recognized by CheckingDeliveryStatusDefaults, are
                // skipped because there is no carrier to ask.
                if (!CheckingDeliveryStatusDefaults.IsInStoreTrackingNumber(shipment.TrackingNumber))
                {
                    if (_showDebugInfo)
                        await WriteDebugLogAsync($"CheckingDeliveryStatus: checking order {order.Id}, tracking number: {shipment.TrackingNumber}");

                    if (!string.IsNullOrWhiteSpace(shipment.TrackingNumber))
                    {
                        // The order and settings already in hand are passed down so each shipment
                        // check reuses them instead of loading them again.
                        var deliveryCheckResult = await CheckingDeliveryStatusShipmentAsync(shipment, order, checkingDeliveryStatusSettings);
                        if (deliveryCheckResult)
                            deliveryStatusResult = true;
                    }
                }
            }

            // Returns false when the order has no shipments or none has a usable tracking number.
            return deliveryStatusResult;
        }

        /// <summary>
        /// Return TRUE if parcel has been delivered
        /// </summary>
        public virtual async Task<bool> CheckingDeliveryStatusShipmentAsync(Shipment shipment, Order order = null, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings = null)
        {
            // Returns true also for shipments already treated as delivered (a delivery date or the
            // collected flag is set), so callers can count them without another carrier call.
            if (shipment == null)
                return false;

            if (CheckingDeliveryStatusDefaults.IsInStoreTrackingNumber(shipment.TrackingNumber))
                return false;

            //check the license status
            var status = await _pluginTestData.GetLicenseStatusAsync();
            // When the license status reports expiry, the check logs the license message as a
            // warning and reports not delivered, without contacting any carrier.
            if (status == LicenseStatus.Expired || status == LicenseStatus.TrialExpired)
            {
                await _logger.WarningAsync(await _pluginTestData.GetMessageAboutLicenceAsync());
                return false;
            }

            if (_showDebugInfo)
            {
                await WriteDebugLogAsync($"CheckingDeliveryStatus: starting check for shipment {shipment.Id}");
            }

            if (string.IsNullOrWhiteSpace(shipment.TrackingNumber))
                return false;

            // A shipment that already has a delivery date counts as delivered and is not sent to
            // any carrier again.
            if (shipment.DeliveryDateUtc.HasValue)
            {
                if (_showDebugInfo)
                    await WriteDebugLogAsync($"CheckingDeliveryStatus: shipment {shipment.TrackingNumber} has already been delivered");

                return true;
            }

            // When called for a lone shipment, its order is loaded by id; a missing order ends the
            // check with false.
            if (order == null)
                order = await _orderService.GetOrderByIdAsync(shipment.OrderId);

            if (order == null)
                return false;

            // As in CheckingDeliveryStatusOrderAsync, only settings loaded here are tested for
            // Enabled.
            if (checkingDeliveryStatusSettings == null)
            {
                checkingDeliveryStatusSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(order.StoreId);
                if (!checkingDeliveryStatusSettings.Enabled)
                    return false;
            }

            // The same order-level exclusions as CheckingDeliveryStatusOrderAsync apply, so a
            // direct call on a shipment of a cancelled or delivered order returns false.
            if (order.OrderStatus == OrderStatus.Cancelled ||
                order.ShippingStatus == ShippingStatus.Delivered ||
                order.ShippingStatus == ShippingStatus.ShippingNotRequired)
            {
                if (_showDebugInfo)
                    await WriteDebugLogAsync($"CheckingDeliveryStatus: shipment {shipment.TrackingNumber} has already been delivered");

                return false;
            }

            //Don't check this shipment if it has been delivered
            if (await _genericAttributeService.GetAttributeAsync<bool>(shipment, COLLECTED_ATTRIBUTE_NAME))
            {
                if (_showDebugInfo)
                    await WriteDebugLogAsync($"CheckingDeliveryStatus: skipping shipment {shipment.TrackingNumber}, attribute {COLLECTED_ATTRIBUTE_NAME} has already been set");

                return true;
            }

            // Only the ends are trimmed here; ProcessSingleCarrierAsync removes inner spaces
            // before asking a checker.
            var trackingNumber = shipment.TrackingNumber.Trim();
            // A tracking number containing the WelvoTro_IS_Code constant anywhere, in any letter
            // case, is never sent to a carrier.
            if (trackingNumber.IndexOf(CheckingDeliveryStatusDefaults.WelvoTro_IS_Code, StringComparison.OrdinalIgnoreCase) >= 0)
            {
                if (_showDebugInfo)
                    await WriteDebugLogAsync($"CheckingDeliveryStatus: tracking number '{trackingNumber}' is an in-store delivery (WelvoTro IS_Code), skipping API check");
                return false;//special tracking number
            }

            #region Canpar

            // Carriers are tried in a fixed order: each one runs only if it is enabled and allowed
            // for the order, and the first non-null result ends the method, so earlier carriers
            // take precedence when several patterns match the same number.
            if (checkingDeliveryStatusSettings.Canpar_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_Canpar))
            {
                // Each checker is resolved from the service container at the time of use.
                var canparDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<ICanparDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (canparDeliveryCheckerResult != null)
                    return canparDeliveryCheckerResult.Value;
            }

            #endregion

            #region Purolator

            if (checkingDeliveryStatusSettings.Purolator_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_Purolator))
            {
                // Like every carrier step, a null result falls through to the next enabled
                // carrier.
                var purolatorDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IPurolatorDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (purolatorDeliveryCheckerResult != null)
                    return purolatorDeliveryCheckerResult.Value;
            }

            #endregion

            #region DHLUnified

            // The checker decides by its tracking-number pattern whether the number is its own; a
            // mismatch returns null and the chain continues.
            if (checkingDeliveryStatusSettings.DHLUnified_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_DHLUnified))
            {
                var dhlUnifiedDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IDHLUnifiedDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (dhlUnifiedDeliveryCheckerResult != null)
                    return dhlUnifiedDeliveryCheckerResult.Value;
            }

            #endregion

            #region DHL

            // This step uses the same carrier-name test as the step above it.
            if (checkingDeliveryStatusSettings.DHL_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_DHLUnified))
            {
                var dhlDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IDHLDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (dhlDeliveryCheckerResult != null)
                    return dhlDeliveryCheckerResult.Value;
            }

            #endregion

            #region USPS

            // Gated by its own enabled setting and by the order's shipping method when that check
            // is on.
            if (checkingDeliveryStatusSettings.USPS_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_USPS))
            {
                var uspsDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IUSPSDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (uspsDeliveryCheckerResult != null)
                    return uspsDeliveryCheckerResult.Value;
            }

            #endregion

            #region UPS

            // Gated by its own enabled setting and by the order's shipping method when that check
            // is on.
            if (checkingDeliveryStatusSettings.UPS_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_UPS))
            {
                var upsDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IUPSDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (upsDeliveryCheckerResult != null)
                    return upsDeliveryCheckerResult.Value;
            }

            #endregion

            #region FedEx

            // Gated by its own enabled setting and by the order's shipping method when that check
            // is on.
            if (checkingDeliveryStatusSettings.FedEx_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_FedEx))
            {
                var fedExDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IFedExDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (fedExDeliveryCheckerResult != null)
                    return fedExDeliveryCheckerResult.Value;
            }

            #endregion

            #region CanadaPost

            // Gated by its own enabled setting and by the order's shipping method when that check
            // is on.
            if (checkingDeliveryStatusSettings.CanadaPost_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_CanadaPost))
            {
                var canadaPostDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<ICanadaPostDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (canadaPostDeliveryCheckerResult != null)
                    return canadaPostDeliveryCheckerResult.Value;
            }

            #endregion

            #region AustraliaPost

            // Gated by its own enabled setting and by the order's shipping method when that check
            // is on.
            if (checkingDeliveryStatusSettings.AustraliaPost_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_AustraliaPost))
            {
                var australiaPostDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IAustraliaPostDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (australiaPostDeliveryCheckerResult != null)
                    return australiaPostDeliveryCheckerResult.Value;
            }

            #endregion

            #region RoyalMail

            // Gated by its own enabled setting and by the order's shipping method when that check
            // is on.
            if (checkingDeliveryStatusSettings.RoyalMail_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_RoyalMail))
            {
                var royalMailDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IRoyalMailDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (royalMailDeliveryCheckerResult != null)
                    return royalMailDeliveryCheckerResult.Value;
            }

            #endregion

            #region DPD

            // One checker serves three carrier names, so the order qualifies if its shipping
            // method matches any of them.
            if (checkingDeliveryStatusSettings.DPD_Enabled)
            {
                if (IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_DPD) ||
                    IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_DPDAustralia) ||
                    IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_DPD_Group))
                {
                    // The shared checker receives the same tracking number whichever of the three
                    // names matched.
                    var dpdDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IDPDDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                    if (dpdDeliveryCheckerResult != null)
                        return dpdDeliveryCheckerResult.Value;
                }
            }

            #endregion

            #region Fastway

            // Gated by its own enabled setting and by the order's shipping method when that check
            // is on.
            if (checkingDeliveryStatusSettings.Fastway_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_Fastway))
            {
                var fastwayDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<IFastwayDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (fastwayDeliveryCheckerResult != null)
                    return fastwayDeliveryCheckerResult.Value;
            }

            #endregion

            #region Leopards

            // The final carrier in the chain.
            if (checkingDeliveryStatusSettings.Leopards_Enabled && IsCarrierAllowedForOrder(checkingDeliveryStatusSettings, order, CheckingDeliveryStatusDefaults.ShippingCarrierName_Leopards))
            {
                var leopardsDeliveryCheckerResult = await ProcessSingleCarrierAsync(EngineContext.Current.Resolve<ILeopardsDeliveryCheker>(), shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (leopardsDeliveryCheckerResult != null)
                    return leopardsDeliveryCheckerResult.Value;
            }

            #endregion

            // Reached when no enabled carrier claimed the tracking number or every claiming
            // checker returned nothing.
            return false;
        }

        /// <summary>
        /// Scheduled entry point: collects the settings of enabled stores, checks the license once,
        /// then checks each undelivered shipment with a tracking number in the date window against
        /// the settings of its order's store.
        /// </summary>
        public virtual async Task SyncAsync()
        {
            var allStores = await _storeService.GetAllStoresAsync();
            // Maps store id to that store's settings; stores that are not enabled are left out,
            // which later excludes their orders.
            var settingsPerStore = new Dictionary<int, CheckingDeliveryStatusSettings>();

            foreach (var store in allStores)
            {
                var settings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(store.Id);
                if (settings.Enabled)
                    settingsPerStore[store.Id] = settings;
            }

            //if no stores are enabled, we don't need to do anything
            if (!settingsPerStore.Any())
                return;

            // The license is checked only after at least one store is found enabled, and an
            // expired status stops the whole sync after one warning.
            var dataStatus = await _pluginTestData.GetLicenseStatusAsync();

            if (dataStatus == LicenseStatus.Expired || dataStatus == LicenseStatus.TrialExpired)
            {
                await _logger.WarningAsync(await _pluginTestData.GetMessageAboutLicenceAsync());
                return;
            }

            // The window covers shipments created between 30 days and 1 day before now; for
            // example, a run at noon on day 31 picks shipments created from noon on day 1 up to
            // noon on day 30.
            var maxDate = DateTime.UtcNow.AddDays(-30);
            var minDate = DateTime.UtcNow.AddDays(-1);

            var allShipments = await _shipmentService.GetAllShipmentsAsync(
                createdFromUtc: maxDate,
                createdToUtc: minDate);

            // Drops shipments that have no tracking number, already have a delivery date, or carry
            // an in-store tracking number, before any order is loaded.
            var shipments = allShipments
                .Where(s => !string.IsNullOrWhiteSpace(s.TrackingNumber) &&
                            !s.DeliveryDateUtc.HasValue &&
                            !CheckingDeliveryStatusDefaults.IsInStoreTrackingNumber(s.TrackingNumber))
                .ToList();

            if (_showDebugInfo)
                await WriteDebugLogAsync($"CheckingDeliveryStatus sync: stores {string.Join(",", settingsPerStore.Keys)}, shipments found: {shipments.Count}");

            foreach (var shipment in shipments)
            {
                var order = await _orderService.GetOrderByIdAsync(shipment.OrderId);
                // Shipments whose order is missing or belongs to a store not in the dictionary are
                // skipped; for example, with only store 1 enabled, a shipment of a store 2 order
                // is passed over.
                if (order == null || !settingsPerStore.TryGetValue(order.StoreId, out var checkingDeliveryStatusSettings))
                    continue;

                // Filtered here as well so excluded orders are skipped early; the shipment check
                // repeats the same test.
                if (order.OrderStatus == OrderStatus.Cancelled ||
                    order.ShippingStatus == ShippingStatus.Delivered ||
                    order.ShippingStatus == ShippingStatus.ShippingNotRequired)
                    continue;

                // The result is ignored; each shipment's updates happen inside the call.
                await CheckingDeliveryStatusShipmentAsync(shipment, order, checkingDeliveryStatusSettings);
            }
        }

        /// <summary>
        /// Returns true at the first store whose settings are enabled, loading settings store by
        /// store until then; with no stores it returns false.
        /// </summary>
        public virtual async Task<bool> IsEnabledForAnyStoreAsync()
        {
            var allStores = await _storeService.GetAllStoresAsync();
            foreach (var store in allStores)
            {
                var settings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(store.Id);
                if (settings.Enabled)
                    return true;
            }
            return false;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Serializes the carrier's latest status into a compact JSON string and saves it as a
        /// generic attribute on the shipment, replacing the previous value under the same key.
        /// </summary>
        private async Task UpdateDeliveryInfoAsync(Shipment shipment, DeliveryInformation deliveryInformation)
        {
            if (shipment == null || deliveryInformation == null)
                return;

            // Nothing is stored when the carrier returned no status text, so the previous record
            // is kept.
            if (string.IsNullOrWhiteSpace(deliveryInformation.Status))
                return;

            try
            {
                // Text fields are cut to 50, 200 and 500 characters; dates use a fixed format with
                // a literal Z and the invariant culture, and a missing status date becomes an
                // empty string.
                var infoObject = new JObject
                {
                    ["PostSystem"] = Trim(deliveryInformation.PostSystem, 50),
                    ["Status"] = Trim(deliveryInformation.Status, 200),
                    ["StatusDetails"] = Trim(deliveryInformation.StatusDetails, 500),
                    ["Delivered"] = deliveryInformation.Delivered,
                    ["StatusDate"] = deliveryInformation.StatusDate?.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture) ?? string.Empty,
                    ["CheckedOnUtc"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture)
                };

                await _genericAttributeService.SaveAttributeAsync(shipment, CheckingDeliveryStatusDefaults.ShipmentDeliveryInformation, infoObject.ToString(Formatting.None));
            }
            catch (Exception exc)
            {
                // Failures while saving are logged as a warning and swallowed, so a storage error
                // does not stop the delivery processing that follows.
                await _logger.WarningAsync($"Error saving delivery information for shipment {shipment.Id}: {exc.Message}", exc);
            }
        }

        #endregion

        /// <summary>
        /// Returns the value trimmed of surrounding white space and cut to at most maxLength
        /// characters; null becomes an empty string, so Trim(null, 5) gives "" and Trim("  abcdef
        /// ", 3) gives "abc".
        /// </summary>
        internal static string Trim(string value, int maxLength)
        {
            value = (value ?? string.Empty).Trim();

            // Length is measured after trimming, so surrounding spaces never count toward the
            // limit.
            if (value.Length <= maxLength)
                return value;

            return value.Substring(0, maxLength);
        }

    }
}

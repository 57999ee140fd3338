/*
 * Polls carrier tracking services for shipments that have a tracking number but no delivery date,
 * and records deliveries in the order system. SyncAsync picks shipments created between 30 days
 * and one day ago and, for each store with the feature enabled, passes each eligible one to
 * CheckingDeliveryStatusShipmentAsync; CheckingDeliveryStatusOrderAsync does the same for all
 * shipments of one order. The shipment check tries each enabled carrier checker in a fixed order
 * through CheckDelivered, which normalizes the tracking number and stops the chain on the first
 * definite answer. When a carrier reports delivery, SetDelivered writes an order note, corrects
 * the shipment dates, marks the shipment delivered and may complete the order once every parcel is
 * delivered.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Newtonsoft.Json.Linq;
using Nop.Core;
using Nop.Core.Domain.Common;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Directory;
using Nop.Core.Domain.Messages;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Core.Domain.Stores;
using Nop.Core.Domain.Tax;
using Nop.Core.Events;
using Nop.Services.Common;
using Nop.Services.Configuration;
using Nop.Services.Customers;
using Nop.Services.Events;
using Nop.Services.Helpers;
using Nop.Services.Localization;
using Nop.Services.Logging;
using Nop.Services.Messages;
using Nop.Services.Orders;
using Nop.Services.Shipping;
using Nop.Services.Stores;
using Nop.Core.Infrastructure;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Core;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Services
{
    /// <summary>
    /// Represents a service checking the delivery status of shipments
    /// </summary>
    public class CheckingDeliveryStatusService : ICheckingDeliveryStatusService
    {
        #region Fields

        private const string PluginSystemName = "MelveVo.CheckingDeliveryStatus";
        private readonly ISettingService _settingService;
        private readonly IOrderService _orderService;
        private readonly ICustomerService _customerService;
        private readonly IShipmentService _shipmentService;
        private readonly IStoreService _storeService;
        private readonly ILocalizationService _localizationService;
        private readonly IWorkContext _workContext;
        private readonly ICheckingDeliveryOrderProcessingService _checkingDeliveryOrderProcessingService;
        private readonly IGenericAttributeService _genericAttributeService;
        private readonly ILogger _logger;

        /// <summary>
        /// Taken once from the injected settings at construction. The per-store settings loaded
        /// later in the methods do not change it, so debug output stays on or off for the whole
        /// lifetime of this instance.
        /// </summary>
        private bool _debug;
        /// <summary>
        /// Created with the same flag and written to only through DebugAsync.
        /// </summary>
        private readonly ZENDATRALogger zendatraLogger;

        #endregion
        #region Ctor

        /// <summary>
        /// The injected settings supply only the debug flag; every check receives or loads its own
        /// settings for the order's store.
        /// </summary>
        public CheckingDeliveryStatusService(
            ISettingService settingService,
            IOrderService orderService,
            ICustomerService customerService,
            IShipmentService shipmentService,
            IStoreService storeService,
            ILocalizationService localizationService,
            IWorkContext workContext,
            ICheckingDeliveryOrderProcessingService checkingDeliveryOrderProcessingService,
            IGenericAttributeService genericAttributeService,
            ILogger logger,
            CheckingDeliveryStatusSettings checkingDeliveryStatusSettings)
        {
            _settingService = settingService;
            _orderService = orderService;
            _customerService = customerService;
            _storeService = storeService;
            _shipmentService = shipmentService;
            _localizationService = localizationService;
            _workContext = workContext;
            _checkingDeliveryOrderProcessingService = checkingDeliveryOrderProcessingService;
            _genericAttributeService = genericAttributeService;
            _logger = logger;

            _debug = checkingDeliveryStatusSettings.showDebugInfo;
            zendatraLogger = new ZENDATRALogger(_debug);
        }

        #endregion
        #region Utilities

        /// <summary>
        /// Messages reach the logger only when the flag is on. Callers also test _debug first, so
        /// the interpolated message is not built when debugging is off.
        /// </summary>
        private async Task DebugAsync(string message)
        {
            if(_debug)
                await zendatraLogger.LogMessageAsync(message);
        }

        /// <summary>
        /// Applies a positive carrier result to the shipment and order. The steps run in a set
        /// order: order note, shipment date corrections, DeliverAsync, the carrier delivery date,
        /// then the multi-parcel flag and the optional order completion.
        /// </summary>
        private async Task SetDelivered(Order order, Shipment shipment, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings, DeliveryInformation deliveryInformation)
        {
            if (_debug)
                await DebugAsync($"CheckingDeliveryStatusService - SetDelivered(orderId={order?.Id}, shipmentId={shipment?.Id})");

            // Returns without any change unless the carrier reported delivery. CheckDelivered
            // already filters this case, but the guard keeps the method correct for any caller.
            if (!deliveryInformation.Delivered)
                return;

            // The internal note holds the carrier's status summary. It is dated with the carrier
            // delivery date when known, otherwise with the current UTC time.
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(string.Format("Status: {0}", deliveryInformation.StatusSummary));            
            await _orderService.InsertOrderNoteAsync(new OrderNote
            {
                OrderId = order.Id,
                Note = stringBuilder.ToString(),
                DisplayToCustomer = false,
                CreatedOnUtc = deliveryInformation.DeliveryDate ?? DateTime.UtcNow
            });
            
            
            // A delivered shipment needs a shipped date, so a missing one takes the carrier
            // creation date or, failing that, the shipment's own creation date. Any existing
            // delivery date is cleared here and set again from the carrier data after
            // DeliverAsync. The shipment is saved only when one of these fields changed.
            var wasCheckedDelivered = false;
            if (!shipment.ShippedDateUtc.HasValue)
            {
                shipment.ShippedDateUtc = deliveryInformation.CreateDate ?? shipment.CreatedOnUtc;
                wasCheckedDelivered = true;
            }
            if (shipment.DeliveryDateUtc.HasValue)
            {
                shipment.DeliveryDateUtc = null;
                wasCheckedDelivered = true;
            }

            if (wasCheckedDelivered)
                await _shipmentService.UpdateShipmentAsync(shipment);

            // Notification follows the setting but is turned off for two fixed email addresses. A
            // missing customer or an empty email keeps the setting's value, which is then passed
            // to DeliverAsync.
            var customer = await _customerService.GetCustomerByIdAsync(order.CustomerId);
            var notifyCustomer = checkingDeliveryStatusSettings.NotifyCustomerAboutDeliveredParcel;
            if (notifyCustomer && customer != null)
                if (!string.IsNullOrWhiteSpace(customer.Email))
                {
                    if (customer.Email.Equals("tester@mail.example") || customer.Email.Equals("testservice@mail.example"))
                        notifyCustomer = false;
                }
            await _checkingDeliveryOrderProcessingService.DeliverAsync(shipment, notifyCustomer);

            // After DeliverAsync has run, the carrier's delivery date replaces the shipment's
            // delivery date and is saved in a second update.
            if (deliveryInformation.DeliveryDate.HasValue)
            {
                shipment.DeliveryDateUtc = deliveryInformation.DeliveryDate;
                await _shipmentService.UpdateShipmentAsync(shipment);
            }

            // When the order has more than one shipment, this shipment is flagged with the
            // ZENDATRA-MoreThanOneParcel attribute. Later calls read that flag to learn that a
            // sibling parcel has been delivered.
            var shipments = await _shipmentService.GetShipmentsByOrderIdAsync(order.Id);

            if (shipments.Count() > 1)
            {
                await _genericAttributeService.SaveAttributeAsync(shipment, "ZENDATRA-MoreThanOneParcel", true);
            }

            // Completion needs the setting and an order that is not already complete. With one
            // shipment the order completes at once; with several, it completes only if every other
            // shipment already carries the flag. Example: for shipments A, B and C, delivering A
            // flags A, but B and C lack the flag, so the order is not completed. Delivering B
            // flags B, and C still lacks it. Delivering C finds A and B flagged and completes the
            // order. An empty list also ends in completion, since the loop finds nothing to
            // reject.
            var orderStatus = false;
            if (checkingDeliveryStatusSettings.ChangeOrderStatusComplete && order.OrderStatus != OrderStatus.Complete)
            {
                //Checking whether all parcels to paczki zostały już wysłane i dostarczone.
                var shipmentList = shipments.ToList();
                if (shipmentList.Count() == 1)
                {
                    orderStatus = true;
                }
                else
                {
                    orderStatus = true;
                    foreach (var ship in shipmentList)
                    {
                        if (ship.Id != shipment.Id)
                        {
                            var moreThanOneParcel = await _genericAttributeService.GetAttributeAsync<bool>(ship, "ZENDATRA-MoreThanOneParcel");
                            if (!moreThanOneParcel)
                            {
                                orderStatus = false;
                                break;
                            }
                        }
                    }
                    
                }
                if (orderStatus)
                    await _checkingDeliveryOrderProcessingService.CompletedOrderAsync(order);
            }
        }

        /// <summary>
        /// Asks one carrier checker about a shipment and returns a three-way answer. It returns
        /// true when the shipment is delivered, after SetDelivered has applied it. It returns false
        /// when the tracking number is empty or the carrier reports it not delivered. It returns
        /// null when the number does not match this carrier's format or the carrier returned no
        /// information. The caller stops on true or false and tries the next carrier on null.
        /// </summary>
        private async Task<bool?> CheckDelivered(IDeliveryCheker deliveryCheker, Shipment shipment, Order order, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings, string trackingNumber)
        {
            // Dashes and outer spaces are removed before matching, so "12-34 " becomes "1234". A
            // null number becomes empty and yields false.
            trackingNumber = (trackingNumber ?? "").Replace("-", "").Trim();
            if (string.IsNullOrWhiteSpace(trackingNumber))
            {
                return false;
            }

            if (deliveryCheker.IsMatch(trackingNumber))
            {
                var deliveryInformation = await deliveryCheker.CheckingDeliveryStatusAsync(trackingNumber, checkingDeliveryStatusSettings);

                if (deliveryInformation == null)
                {
                    return null;
                }

                if (!deliveryInformation.Delivered)
                {
                    return false;
                }

                await SetDelivered(order, shipment, checkingDeliveryStatusSettings, deliveryInformation);
                return true;

            }
            else if (_debug)
            {
                await DebugAsync($"DHL.IsMatch({trackingNumber}) = false  - {deliveryCheker?.GetType().FullName}");
            }
            return null;
        }

        /// <summary>
        /// Decides whether a carrier may be tried for the order. When the setting is off, every
        /// enabled carrier is tried. Otherwise the carrier name must appear, ignoring case, inside
        /// the order's shipping rate method system name or its shipping method name; for example,
        /// carrier "DHL" matches a shipping method "dhl express". Two fixed system names pass for
        /// any carrier, so such orders reach every enabled checker.
        /// </summary>
        private bool CheckShippingMethodFromOrder(CheckingDeliveryStatusSettings checkingDeliveryStatusSettings, Order order, string carrierName)
        {
            if (!checkingDeliveryStatusSettings.CheckShippingMethodFromOrder)
                return true;

            if (string.IsNullOrWhiteSpace(carrierName))
                return false;

            if (order == null)
                return false;

            if (!string.IsNullOrWhiteSpace(order.ShippingRateComputationMethodSystemName) && order.ShippingRateComputationMethodSystemName.ToUpper().Contains(carrierName.ToUpper()))
                return true;

            if (!string.IsNullOrWhiteSpace(order.ShippingMethod) && order.ShippingMethod.ToUpper().Contains(carrierName.ToUpper()))
                return true;

            if (!string.IsNullOrWhiteSpace(order.ShippingRateComputationMethodSystemName) && order.ShippingRateComputationMethodSystemName.ToUpper().Contains("ZENDATRA.Wysylam.Mpk".ToUpper()))
                return true;

            if (!string.IsNullOrWhiteSpace(order.ShippingRateComputationMethodSystemName) && order.ShippingRateComputationMethodSystemName.ToUpper().Contains("MelveVo.ZENDATRANovaPoshta".ToUpper()))
                return true;

            return false;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Checking Delivery Status Order
        /// </summary>
        public virtual async Task<bool> CheckingDeliveryStatusOrderAsync(Order order, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings = null)
        {
            // Returns true when at least one shipment of the order counts as delivered, whether it
            // was already marked or newly reported by a carrier.
            if (order == null)
                return false;

            if (_debug)
                await DebugAsync($"CheckingDeliveryStatusService - Checking Delivery Status Order (id={order.Id})");

            // The Enabled switch is checked only when settings are loaded here; settings passed in
            // by the caller are used as given.
            if (checkingDeliveryStatusSettings == null)
            {
                checkingDeliveryStatusSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(order.StoreId);
                if (!checkingDeliveryStatusSettings.Enabled)
                    return false;
            }

            // Orders that are cancelled, already delivered or need no shipping are skipped. The
            // shipment check repeats this test because it can also be called on its own.
            if (order.OrderStatus == OrderStatus.Cancelled || order.ShippingStatus == ShippingStatus.Delivered || order.ShippingStatus == ShippingStatus.ShippingNotRequired)
                return false;
            bool isDelivered = false;
            var shipments = await _shipmentService.GetShipmentsByOrderIdAsync(order.Id);

            foreach (var shipment in shipments)
            {
                if (_debug)
                    await DebugAsync($"Order#{order.Id} - parcel number {shipment.TrackingNumber}");

                // Every shipment is checked even after one is found delivered, so all parcels are
                // updated in one pass.
                if (string.IsNullOrWhiteSpace(shipment.TrackingNumber))
                    continue;

                if (await CheckingDeliveryStatusShipmentAsync(shipment, order, checkingDeliveryStatusSettings))
                    isDelivered = true;
            }
            return isDelivered;
        }

        /// <summary>
        /// Checking Delivery Status Shipment
        /// </summary>
        public virtual async Task<bool> CheckingDeliveryStatusShipmentAsync(Shipment shipment, Order order = null, CheckingDeliveryStatusSettings checkingDeliveryStatusSettings = null)
        {
            // Returns true when the shipment is delivered or has been set aside as already
            // handled. The order and settings are loaded when not supplied, with the settings
            // taken from the order's store.
            if (shipment == null)
                return false;

            if (_debug)
                await DebugAsync($"CheckingDeliveryStatusService - Checking Delivery Status Shipment (id={shipment.Id})");

            if (string.IsNullOrWhiteSpace(shipment.TrackingNumber))
                return false;

            // A stored delivery date ends the check with true and no carrier call; SyncAsync
            // leaves such shipments out for the same reason.
            if (shipment.DeliveryDateUtc.HasValue)
            {
                if (_debug)
                    await DebugAsync($"ParcelCheck ({shipment.TrackingNumber}) = already checked, parcel has been delivered");
                return true;
            }

            if (order == null)
                order = await _orderService.GetOrderByIdAsync(shipment.OrderId);

            if (checkingDeliveryStatusSettings == null)
                checkingDeliveryStatusSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(order.StoreId);


            if(order.OrderStatus == OrderStatus.Cancelled || order.ShippingStatus == ShippingStatus.Delivered || order.ShippingStatus == ShippingStatus.ShippingNotRequired)
            {
                if (_debug)
                    await DebugAsync($"CheckingDeliveryStatusService did not check shipping status. For {shipment.TrackingNumber}, because orderStatus is (Cancelled or ShippingStatus is Delivered or ShippingNotRequired)");
                return false;
            }

            // When this attribute is true, the shipment counts as delivered without any carrier
            // being contacted.
            var skippinDelivered = await _genericAttributeService.GetAttributeAsync<bool>(shipment, "ZENDATRA-ShippedDeliveredChecking");
            if (skippinDelivered)
            {
                if (_debug)
                    await DebugAsync($"ParcelCheck ({shipment.TrackingNumber}) = skipping, ShippedDeliveredChecking attribute is existing");
                return true;
            }

            string trackingNumber = shipment.TrackingNumber.Trim();

            // Carriers are tried in this fixed order: DHL, USPS, UPS, FedEx, Canada Post,
            // Australia Post, Royal Mail, DPD, Startrack, Fastway, Leopards, Stallion. Each needs
            // its enabled setting and a passing shipping method test. The checker is resolved from
            // the engine container on each call, and the first non-null answer from CheckDelivered
            // is returned. Moving a block therefore changes which carrier wins when several
            // formats match a number.
            if (checkingDeliveryStatusSettings.DHL_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "DHL"))
            {
                IDHLDeliveryCheker dHLDeliveryCheker = EngineContext.Current.Resolve<IDHLDeliveryCheker>();
                var result = await CheckDelivered(dHLDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.USPS_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "USPS"))
            {
                IUSPSDeliveryCheker uSPSDeliveryCheker = EngineContext.Current.Resolve<IUSPSDeliveryCheker>();
                var result = await CheckDelivered(uSPSDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.UPS_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "UPS"))
            {
                IUPSDeliveryCheker uPSDeliveryCheker = EngineContext.Current.Resolve<IUPSDeliveryCheker>();
                var result = await CheckDelivered(uPSDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.FedEx_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "FedEx"))
            {
                IFedExDeliveryCheker fedExDeliveryCheker = EngineContext.Current.Resolve<IFedExDeliveryCheker>();
                var result = await CheckDelivered(fedExDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.CanadaPost_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "CanadaPost"))
            {
                ICanadaPostDeliveryCheker canadaPostDeliveryCheker = EngineContext.Current.Resolve<ICanadaPostDeliveryCheker>();
                var result = await CheckDelivered(canadaPostDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.AustraliaPost_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "AustraliaPost"))
            {
                IAustraliaPostDeliveryCheker australiaPostDeliveryCheker = EngineContext.Current.Resolve<IAustraliaPostDeliveryCheker>();
                var result = await CheckDelivered(australiaPostDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.RoyalMail_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "RoyalMail"))
            {
                IRoyalMailDeliveryCheker royalMailDeliveryCheker = EngineContext.Current.Resolve<IRoyalMailDeliveryCheker>();
                var result = await CheckDelivered(royalMailDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            // The DPD checker also serves orders whose shipping method matches two further names,
            // so any of the three names passes the test.
            if (checkingDeliveryStatusSettings.DPD_Enabled &&
                (CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "DPD")
                || CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "Huntlog 4 Ranger")
                || CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "ZENDATRANovaPoshta")))
            {
                IDPDDeliveryCheker dPDDeliveryCheker = EngineContext.Current.Resolve<IDPDDeliveryCheker>();
                var result = await CheckDelivered(dPDDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.Startrack_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "Startrack"))
            {
                IStartrackDeliveryCheker startrackDeliveryCheker = EngineContext.Current.Resolve<IStartrackDeliveryCheker>();
                var result = await CheckDelivered(startrackDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.Fastway_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "Fastway"))
            {
                IFastwayDeliveryCheker fastwayDeliveryCheker = EngineContext.Current.Resolve<IFastwayDeliveryCheker>();
                var result = await CheckDelivered(fastwayDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.Leopards_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "Leopards"))
            {
                ILeopardsDeliveryCheker leopardsDeliveryCheker = EngineContext.Current.Resolve<ILeopardsDeliveryCheker>();
                var result = await CheckDelivered(leopardsDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            if (checkingDeliveryStatusSettings.Stallion_Enabled && CheckShippingMethodFromOrder(checkingDeliveryStatusSettings, order, "StallionExpress"))
            {
                IStallionDeliveryCheker stallionDeliveryCheker = EngineContext.Current.Resolve<IStallionDeliveryCheker>();
                var result = await CheckDelivered(stallionDeliveryCheker, shipment, order, checkingDeliveryStatusSettings, trackingNumber);
                if (result.HasValue)
                    return result.Value;
            }

            // Reached when no carrier gave a definite answer, or when none was both enabled and
            // allowed for the order.
            return false;
        }

        /// <summary>
        /// Sync Orders 
        /// </summary>
        public virtual async Task SyncAsync()
        {
            // The window covers shipments created between 30 days and one day before now, so
            // parcels younger than a day or older than a month are not polled.
            var date30 = DateTime.UtcNow.AddDays(-30);
            var dateYest = DateTime.UtcNow.AddDays(-1);
            var listShipments = await _shipmentService.GetAllShipmentsAsync(createdFromUtc: date30, createdToUtc: dateYest);


            //gets the shipments with a tracking number and without a delivery date
            var shipments = listShipments.Where(s => !string.IsNullOrWhiteSpace(s.TrackingNumber) && !s.DeliveryDateUtc.HasValue).ToList();

            // The shipment list is built once and reused for every store, and stores with the
            // feature disabled are skipped entirely. On each store pass, each shipment's order is
            // fetched again. Only shipments whose order belongs to the current store and is still
            // open for shipping are checked, using that store's settings.
            var stores = await _storeService.GetAllStoresAsync();
            foreach (var store in stores)
            {
                if (_debug)
                    await DebugAsync($"CheckingDeliveryStatusService.SyncAsync - store id: {store.Id}, shipments count = {shipments.Count()}");

                var checkingDeliveryStatusSettings = await _settingService.LoadSettingAsync<CheckingDeliveryStatusSettings>(store.Id);
                if (checkingDeliveryStatusSettings.Enabled)
                    foreach (var shipment in shipments)
                    {
                        var order = await _orderService.GetOrderByIdAsync(shipment.OrderId);
                        if (order != null && order.StoreId == store.Id && order.OrderStatus != OrderStatus.Cancelled && order.ShippingStatus != ShippingStatus.Delivered && order.ShippingStatus != ShippingStatus.ShippingNotRequired)
                            await CheckingDeliveryStatusShipmentAsync(shipment, order, checkingDeliveryStatusSettings);
                    }
            }
        }

        #endregion
    }
}

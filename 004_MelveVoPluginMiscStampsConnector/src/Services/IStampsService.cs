using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.StampsConnector.Domain;
using MelveVo.Plugin.Misc.StampsConnector.StampsServiceReference;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Core.Domain.Stores;
using Nop.Services.Shipping;
using Nop.Services.Shipping.Tracking;


namespace MelveVo.Plugin.Misc.StampsConnector.Services;

public interface IStampsService
{
    /// <summary>
    /// Parsing shipping method name
    /// </summary>
    /// <param name="order">Order</param>
    Task<(ServiceType serviceType, PackageTypeV8 packageType, bool hasSignature, bool hasDeliveryConfirmation)> ParceShipmentMethodAsync(Order order);

    /// <summary>
    /// Get order weight
    /// </summary>
    /// <param name="order">Order</param>
    Task<decimal?> GetOrderWeightAsync(Order order);

    /// <summary>
    /// Get directory with shipping labels 
    /// </summary>
    string GetShippingLabelsFolder();

    /// <summary>
    /// Getting shipping label
    /// </summary>
    /// <param name="order">Order</param>
    /// <param name="carrierServiceMethod">Carrier service method model</param>
    Task<(bool success, string trackingNumber, IList<string> warnings)> GetShippingLabelAsync(Order order, CarrierServiceMethod carrierServiceMethod);

    /// <summary>
    /// Checking delivery confirrmation. If is ok makes shipment delivered.
    /// </summary>
    /// <param name="shipment">Shipment</param>
    Task<(bool isDelivered, IList<string> warnings)> CheckDeliveryConfirmationAsync(Shipment shipment);

    /// <summary>
    /// Calling too CancelIndicium. 
    /// If cancel is success makes shipment deleted.
    /// </summary>
    /// <param name="shipment">Shipment</param>
    Task<(bool isCancelled, IList<string> warnings)> CancelIndiciumAsync(Shipment shipment);

    /// <summary>
    /// Synchronization. 
    /// </summary>
    System.Threading.Tasks.Task SyncAsync();

    /// <summary>
    /// Purchase Postage with stampscom
    /// </summary>
    /// <param name="storeId">Current storeId</param>
    /// <param name="purchaseAmount">The amount</param>
    Task<(decimal? amount, IList<string> warnings)> PurchasePostageAsync(int storeId, decimal purchaseAmount);

    /// <summary>
    /// Gets postage balance with stampscom
    /// </summary>
    /// <param name="storeId">Current storeId</param>
    Task<(decimal? amount, IList<string> warnings)> GetPostageBalanceAsync(int storeId);

    /// <summary>
    /// Gets shipping label file name
    /// </summary>
    /// <param name="trackingNumber">Tracking number</param>
    /// <returns>Shipping label file name</returns>
    string GetShippingLabelFileName(string trackingNumber);

    Task<ShipmentMethodMap> GetShipmentMethodMapAsync(int shippingMethodId);

    /// <summary>
    /// Get USPS Rates
    /// </summary>
    /// <param name="getShippingOptionRequest">Information for calculation</param>
    /// <returns>Array of shipping options</returns>
    Task<(IList<ShippingOption> shippingOptions, IList<string> warnings)> GetRatesAsync(GetShippingOptionRequest getShippingOptionRequest);

    /// <summary>
    /// Gets shipment events
    /// </summary>
    /// <param name="trackingNumber">Tracking number</param>
    /// <param name="store">Store</param>
    /// <returns>List of shipment status events</returns>
    Task<IList<ShipmentStatusEvent>> GetShipmentEventsAsync(string trackingNumber, Store store);
}

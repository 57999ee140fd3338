using System.Collections.Generic;
using System.Threading.Tasks;
using MelveVo.Plugin.Misc.StampsConnector.Services;
using Nop.Core;
using Nop.Core.Domain.Shipping;
using Nop.Core.Domain.Stores;
using Nop.Core.Infrastructure;
using Nop.Services.Logging;
using Nop.Services.Shipping.Tracking;

namespace MelveVo.Plugin.Misc.StampsConnector
{
    /// <summary>Represents a USPS shipment tracker.</summary>
    public class StampsShipmentTracker : IShipmentTracker
    {
        private readonly ILogger _logger;

        /// <summary>Represents the Stamps service.</summary>
        private readonly IStampsService _stampsService;
        #region Constructor

        /// <summary>Initializes a new instance of the USPS shipment tracker.</summary>
        public StampsShipmentTracker(ILogger logger, IStampsService stampsService)
        {
            _logger = logger;
            _stampsService = stampsService;
        }

        #endregion

        #region Methods

        /// <summary>Gets a url for the page to track the shipment.</summary>
        /// <param name="trackingNumber">Tracking number of the shipment.</param>
        /// <param name="shipment">Shipment.</param>
        /// <returns>URL of the page to track the shipment.</returns>
        public virtual Task<string> GetUrlAsync(string trackingNumber, Shipment shipment = null)
        {
            return Task.FromResult("");
        }

        /// <summary>Gets all events of the shipment in the journey.</summary>
        /// <param name="trackingNumber">Tracking number of the shipment.</param>
        /// <param name="shipment">Shipment.</param>
        /// <returns>All events of the shipment.</returns>
        public virtual async Task<IList<ShipmentStatusEvent>> GetShipmentEventsAsync(string trackingNumber,
            Shipment shipment = null)
        {
            if (string.IsNullOrEmpty(trackingNumber))
                return new List<ShipmentStatusEvent>();
            var storeContext = EngineContext.Current.Resolve<IStoreContext>();
            Store store = await storeContext.GetCurrentStoreAsync();
            return await _stampsService.GetShipmentEventsAsync(trackingNumber, store);
        }
        #endregion
    }
}

// Stand-in for the host platform's shipping, measures, addresses, countries and states: the entities and services
// the plugins call, and the host's own use of them (shipping options for a cart, shipment trackers, the admin's
// system warnings).
using Nop.Core;
using Nop.Core.Configuration;
using Nop.Core.Domain.Catalog;
using Nop.Core.Domain.Common;
using Nop.Core.Domain.Directory;
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Core.Events;
using Nop.Data;
using Nop.Services.Configuration;
using Nop.Services.Plugins;
using Nop.Services.Shipping.Tracking;
using Nop.Web.Areas.Admin.Models.Common;

namespace Nop.Core.Domain.Common
{
    public class Address : BaseEntity
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Company { get; set; }
        public int? CountryId { get; set; }
        public int? StateProvinceId { get; set; }
        public string City { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string ZipPostalCode { get; set; }
        public string PhoneNumber { get; set; }
    }
}

namespace Nop.Core.Domain.Directory
{
    public class Country : BaseEntity
    {
        public string Name { get; set; }
        public string TwoLetterIsoCode { get; set; }
        public bool Published { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class StateProvince : BaseEntity
    {
        public int CountryId { get; set; }
        public string Name { get; set; }
        public string Abbreviation { get; set; }
    }

    /// <summary>A weight unit; Ratio is how many of it make one unit of the base weight</summary>
    public class MeasureWeight : BaseEntity
    {
        public string Name { get; set; }
        public string SystemKeyword { get; set; }
        public decimal Ratio { get; set; }
    }

    /// <summary>A dimension unit; Ratio is how many of it make one unit of the base dimension</summary>
    public class MeasureDimension : BaseEntity
    {
        public string Name { get; set; }
        public string SystemKeyword { get; set; }
        public decimal Ratio { get; set; }
    }

    public class MeasureSettings : ISettings
    {
        public int BaseDimensionId { get; set; }
        public int BaseWeightId { get; set; }
    }
}

namespace Nop.Core.Domain.Shipping
{
    public class ShippingMethod : BaseEntity
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class ShippingOption
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public decimal Rate { get; set; }
        public string ShippingRateComputationMethodSystemName { get; set; }
    }

    public class ShippingSettings : ISettings
    {
        public List<string> ActiveShippingRateComputationMethodSystemNames { get; set; } = new();
        public int ShippingOriginAddressId { get; set; }
    }
}

namespace Nop.Services.Catalog
{
    /// <summary>Formats a product's attributes; no plugin calls a member of it</summary>
    public interface IProductAttributeFormatter
    {
    }

    public class ProductAttributeFormatter : IProductAttributeFormatter
    {
    }
}

namespace Nop.Services.Common
{
    public interface IAddressService
    {
        Task<Address> GetAddressByIdAsync(int addressId);
    }

    public class AddressService : IAddressService
    {
        private readonly IRepository<Address> _addressRepository;

        public AddressService(IRepository<Address> addressRepository)
        {
            _addressRepository = addressRepository;
        }

        public Task<Address> GetAddressByIdAsync(int addressId) => _addressRepository.GetByIdAsync(addressId);
    }
}

namespace Nop.Services.Directory
{
    public interface ICountryService
    {
        Task<IList<Country>> GetAllCountriesAsync(bool showHidden = false);
        Task<Country> GetCountryByAddressAsync(Address address);
    }

    public class CountryService : ICountryService
    {
        private readonly IRepository<Country> _countryRepository;

        public CountryService(IRepository<Country> countryRepository)
        {
            _countryRepository = countryRepository;
        }

        public Task<IList<Country>> GetAllCountriesAsync(bool showHidden = false) =>
            _countryRepository.GetAllAsync(q => q.Where(c => showHidden || c.Published).OrderBy(c => c.DisplayOrder).ThenBy(c => c.Name));

        public Task<Country> GetCountryByAddressAsync(Address address) => _countryRepository.GetByIdAsync(address?.CountryId);
    }

    public interface IStateProvinceService
    {
        Task<IList<StateProvince>> GetStateProvincesAsync();
        Task<StateProvince> GetStateProvinceByAddressAsync(Address address);
    }

    public class StateProvinceService : IStateProvinceService
    {
        private readonly IRepository<StateProvince> _stateRepository;

        public StateProvinceService(IRepository<StateProvince> stateRepository)
        {
            _stateRepository = stateRepository;
        }

        public Task<IList<StateProvince>> GetStateProvincesAsync() => _stateRepository.GetAllAsync(q => q.OrderBy(s => s.CountryId).ThenBy(s => s.Name));

        public Task<StateProvince> GetStateProvinceByAddressAsync(Address address) => _stateRepository.GetByIdAsync(address?.StateProvinceId);
    }

    public interface IMeasureService
    {
        Task<MeasureDimension> GetMeasureDimensionByIdAsync(int measureDimensionId);
        Task<MeasureDimension> GetMeasureDimensionBySystemKeywordAsync(string systemKeyword);
        Task<MeasureWeight> GetMeasureWeightByIdAsync(int measureWeightId);
        Task<MeasureWeight> GetMeasureWeightBySystemKeywordAsync(string systemKeyword);
        Task<decimal> ConvertFromPrimaryMeasureDimensionAsync(decimal quantity, MeasureDimension targetMeasureDimension);
        Task<decimal> ConvertFromPrimaryMeasureWeightAsync(decimal quantity, MeasureWeight targetMeasureWeight);
    }

    /// <summary>Units of weight and dimension; a quantity in the base unit times a unit's ratio is the quantity in that unit</summary>
    public class MeasureService : IMeasureService
    {
        private readonly IRepository<MeasureDimension> _dimensionRepository;
        private readonly IRepository<MeasureWeight> _weightRepository;
        private readonly ISettingService _settingService;

        public MeasureService(IRepository<MeasureDimension> dimensionRepository, IRepository<MeasureWeight> weightRepository, ISettingService settingService)
        {
            _dimensionRepository = dimensionRepository;
            _weightRepository = weightRepository;
            _settingService = settingService;
        }

        public Task<MeasureDimension> GetMeasureDimensionByIdAsync(int measureDimensionId) => _dimensionRepository.GetByIdAsync(measureDimensionId);

        public async Task<MeasureDimension> GetMeasureDimensionBySystemKeywordAsync(string systemKeyword) =>
            (await _dimensionRepository.GetAllAsync()).FirstOrDefault(d => string.Equals(d.SystemKeyword, systemKeyword, StringComparison.InvariantCultureIgnoreCase));

        public Task<MeasureWeight> GetMeasureWeightByIdAsync(int measureWeightId) => _weightRepository.GetByIdAsync(measureWeightId);

        public async Task<MeasureWeight> GetMeasureWeightBySystemKeywordAsync(string systemKeyword) =>
            (await _weightRepository.GetAllAsync()).FirstOrDefault(w => string.Equals(w.SystemKeyword, systemKeyword, StringComparison.InvariantCultureIgnoreCase));

        public async Task<decimal> ConvertFromPrimaryMeasureDimensionAsync(decimal quantity, MeasureDimension targetMeasureDimension)
        {
            var baseId = (await _settingService.LoadSettingAsync<MeasureSettings>()).BaseDimensionId;
            // A missing target unit or a ratio of zero gives the quantity back unchanged in this
            // stub, unlike nopCommerce, which throws in both cases.
            return targetMeasureDimension == null || targetMeasureDimension.Id == baseId || targetMeasureDimension.Ratio == 0 ? quantity : quantity * targetMeasureDimension.Ratio;
        }

        public async Task<decimal> ConvertFromPrimaryMeasureWeightAsync(decimal quantity, MeasureWeight targetMeasureWeight)
        {
            var baseId = (await _settingService.LoadSettingAsync<MeasureSettings>()).BaseWeightId;
            // As with dimensions, a missing unit or a zero ratio returns the quantity unchanged
            // here, where nopCommerce throws.
            return targetMeasureWeight == null || targetMeasureWeight.Id == baseId || targetMeasureWeight.Ratio == 0 ? quantity : quantity * targetMeasureWeight.Ratio;
        }
    }
}

namespace Nop.Services.Shipping
{
    /// <summary>A cart item to ship, with its product</summary>
    public class PackageItem
    {
        public PackageItem(ShoppingCartItem shoppingCartItem, Product product)
        {
            ShoppingCartItem = shoppingCartItem;
            Product = product;
        }

        public ShoppingCartItem ShoppingCartItem { get; set; }
        public Product Product { get; set; }

        public int GetQuantity() => ShoppingCartItem.Quantity;
    }

    public class GetShippingOptionRequest
    {
        public IList<PackageItem> Items { get; set; } = new List<PackageItem>();
        public Address ShippingAddress { get; set; }
        public string ZipPostalCodeFrom { get; set; }
        public int StoreId { get; set; }
    }

    public class GetShippingOptionResponse
    {
        public IList<ShippingOption> ShippingOptions { get; set; } = new List<ShippingOption>();
        public IList<string> Errors { get; set; } = new List<string>();
        public bool Success => !Errors.Any();

        public void AddError(string error) => Errors.Add(error);
    }

    public interface IShippingRateComputationMethod : IPlugin
    {
        Task<GetShippingOptionResponse> GetShippingOptionsAsync(GetShippingOptionRequest getShippingOptionRequest);
        Task<decimal?> GetFixedRateAsync(GetShippingOptionRequest getShippingOptionRequest);
        Task<IShipmentTracker> GetShipmentTrackerAsync();
    }

    public interface IShippingPluginManager
    {
        Task<IShippingRateComputationMethod> LoadPluginBySystemNameAsync(string systemName);
        Task<IList<IShippingRateComputationMethod>> LoadActivePluginsAsync();
        bool IsPluginActive(IShippingRateComputationMethod plugin);
    }

    /// <summary>Installed shipping-rate methods; the active ones are those ShippingSettings names</summary>
    public class ShippingPluginManager : IShippingPluginManager
    {
        private readonly IPluginService _pluginService;
        private readonly ISettingService _settingService;

        public ShippingPluginManager(IPluginService pluginService, ISettingService settingService)
        {
            _pluginService = pluginService;
            _settingService = settingService;
        }

        public async Task<IShippingRateComputationMethod> LoadPluginBySystemNameAsync(string systemName) =>
            (await _pluginService.GetPluginsAsync<IShippingRateComputationMethod>()).FirstOrDefault(p => p.PluginDescriptor.SystemName.Equals(systemName, StringComparison.InvariantCultureIgnoreCase));

        public async Task<IList<IShippingRateComputationMethod>> LoadActivePluginsAsync() =>
            (await _pluginService.GetPluginsAsync<IShippingRateComputationMethod>()).Where(IsPluginActive).ToList();

        public bool IsPluginActive(IShippingRateComputationMethod plugin) =>
            plugin != null && _settingService.LoadSettingAsync<ShippingSettings>().Result.ActiveShippingRateComputationMethodSystemNames
                .Contains(plugin.PluginDescriptor.SystemName, StringComparer.InvariantCultureIgnoreCase);
    }

    public interface IShippingService
    {
        Task<IList<ShippingMethod>> GetAllShippingMethodsAsync();
        Task<decimal> GetTotalWeightAsync(GetShippingOptionRequest request, bool includeCheckoutAttributes = true, bool ignoreFreeShippedItems = false);
        Task<(decimal width, decimal length, decimal height)> GetDimensionsAsync(IList<PackageItem> packageItems);
        Task<GetShippingOptionResponse> GetShippingOptionsAsync(IList<ShoppingCartItem> cart, Address shippingAddress, int storeId);
    }

    /// <summary>Shipping methods, package weight and size, and the options the active shipping-rate methods offer for a cart</summary>
    public class ShippingService : IShippingService
    {
        private readonly IRepository<ShippingMethod> _shippingMethodRepository;
        private readonly IRepository<Product> _productRepository;
        private readonly IRepository<Address> _addressRepository;
        private readonly ISettingService _settingService;
        private readonly IShippingPluginManager _shippingPluginManager;

        public ShippingService(IRepository<ShippingMethod> shippingMethodRepository, IRepository<Product> productRepository, IRepository<Address> addressRepository,
            ISettingService settingService, IShippingPluginManager shippingPluginManager)
        {
            _shippingMethodRepository = shippingMethodRepository;
            _productRepository = productRepository;
            _addressRepository = addressRepository;
            _settingService = settingService;
            _shippingPluginManager = shippingPluginManager;
        }

        public Task<IList<ShippingMethod>> GetAllShippingMethodsAsync() => _shippingMethodRepository.GetAllAsync(q => q.OrderBy(m => m.DisplayOrder).ThenBy(m => m.Id));

        /// <summary>
        /// Both flags are ignored in this stub, which adds only product weight times quantity;
        /// nopCommerce also counts attribute weight adjustments and, when asked, checkout
        /// attributes, and can leave out free-shipped items.
        /// </summary>
        public Task<decimal> GetTotalWeightAsync(GetShippingOptionRequest request, bool includeCheckoutAttributes = true, bool ignoreFreeShippedItems = false) =>
            Task.FromResult(request.Items.Sum(i => i.Product.Weight * i.GetQuantity()));

        /// <summary>One item keeps its own size; several make a cube of their total volume, no side shorter than the longest item</summary>
        public Task<(decimal width, decimal length, decimal height)> GetDimensionsAsync(IList<PackageItem> packageItems)
        {
            if (packageItems.Count == 1 && packageItems[0].GetQuantity() == 1)
            {
                var product = packageItems[0].Product;
                return Task.FromResult((product.Width, product.Length, product.Height));
            }
            var volume = packageItems.Sum(i => i.Product.Width * i.Product.Length * i.Product.Height * i.GetQuantity());
            var side = Math.Max((decimal)Math.Cbrt((double)volume), packageItems.Select(i => Math.Max(i.Product.Length, Math.Max(i.Product.Width, i.Product.Height))).DefaultIfEmpty().Max());
            return Task.FromResult((side, side, side));
        }

        public async Task<GetShippingOptionResponse> GetShippingOptionsAsync(IList<ShoppingCartItem> cart, Address shippingAddress, int storeId)
        {
            var result = new GetShippingOptionResponse();
            var request = new GetShippingOptionRequest { ShippingAddress = shippingAddress, StoreId = storeId };
            foreach (var item in cart)
            {
                var product = await _productRepository.GetByIdAsync(item.ProductId);
                if (product is { IsShipEnabled: true })
                    request.Items.Add(new PackageItem(item, product));
            }
            if (!request.Items.Any())
                return result;
            var settings = await _settingService.LoadSettingAsync<ShippingSettings>(storeId);
            request.ZipPostalCodeFrom = (await _addressRepository.GetByIdAsync(settings.ShippingOriginAddressId))?.ZipPostalCode;

            foreach (var plugin in await _shippingPluginManager.LoadActivePluginsAsync())
            {
                var response = await plugin.GetShippingOptionsAsync(request);
                foreach (var option in response.ShippingOptions)
                {
                    option.ShippingRateComputationMethodSystemName = plugin.PluginDescriptor.SystemName;
                    result.ShippingOptions.Add(option);
                }
                foreach (var error in response.Errors)
                    result.AddError(error);
            }
            return result;
        }
    }
}

namespace Nop.Services.Shipping.Tracking
{
    public class ShipmentStatusEvent
    {
        public string EventName { get; set; }
        public string Location { get; set; }
        public string CountryCode { get; set; }
        public DateTime? Date { get; set; }
    }

    public interface IShipmentTracker
    {
        Task<string> GetUrlAsync(string trackingNumber, Shipment shipment = null);
        Task<IList<ShipmentStatusEvent>> GetShipmentEventsAsync(string trackingNumber, Shipment shipment = null);
    }
}

namespace Nop.Web.Areas.Admin.Factories
{
    public interface ICommonModelFactory
    {
        Task<IList<SystemWarningModel>> PrepareSystemWarningModelsAsync();
    }

    /// <summary>The system warnings: the host's own are none; the plugins add theirs through SystemWarningCreatedEvent</summary>
    public class CommonModelFactory : ICommonModelFactory
    {
        private readonly IEventPublisher _eventPublisher;

        public CommonModelFactory(IEventPublisher eventPublisher)
        {
            _eventPublisher = eventPublisher;
        }

        public async Task<IList<SystemWarningModel>> PrepareSystemWarningModelsAsync()
        {
            var warnings = new SystemWarningCreatedEvent();
            await _eventPublisher.PublishAsync(warnings);
            return warnings.SystemWarnings;
        }
    }
}

// View models of the host stand-in's own pages.
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Services.Plugins;

namespace Host.Models;

public record CartLine(string ProductName, int Quantity, string SubTotal);

public record CartShippingOption(string Name, string Description, string Rate);

public class CartModel
{
    public List<CartLine> Lines { get; } = new();
    public Nop.Core.Domain.Common.Address Estimate { get; set; }
    public IList<Nop.Core.Domain.Directory.Country> Countries { get; set; }
    public IList<Nop.Core.Domain.Directory.StateProvince> States { get; set; }
    public List<CartShippingOption> ShippingOptions { get; } = new();
    public IList<string> ShippingErrors { get; set; } = new List<string>();
}

public class LoginModel
{
    public string Email { get; set; }
    public string Password { get; set; }
    public string ReturnUrl { get; set; }
    public string Error { get; set; }
}

public record PluginRow(PluginDescriptor Descriptor, string ConfigurationUrl);

public record OrderDetails(Order Order, IList<Shipment> Shipments);

public record ShipmentDetailsModel(Order Order, Shipment Shipment, string TrackingUrl, IList<Nop.Services.Shipping.Tracking.ShipmentStatusEvent> Events);

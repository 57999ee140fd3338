// View models of the host stand-in's own pages.
using Nop.Core.Domain.Orders;
using Nop.Core.Domain.Shipping;
using Nop.Services.Plugins;

namespace Host.Models;

public record CartLine(string ProductName, int Quantity, string SubTotal);

public class CartModel
{
    public List<CartLine> Lines { get; } = new();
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

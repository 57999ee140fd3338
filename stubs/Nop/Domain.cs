// Stand-in for the host platform's domain entities (Nop.Core.Domain.*): only the members the plugins and the host stand-in use.
using LinqToDB.Mapping;
using Nop.Core.Configuration;

namespace Nop.Core
{
    public abstract class BaseEntity
    {
        [PrimaryKey, Identity]
        public int Id { get; set; }
    }
}

namespace Nop.Core.Domain.Configuration
{
    public class Setting : BaseEntity
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public int StoreId { get; set; }
    }
}

namespace Nop.Core.Domain.Stores
{
    public class Store : BaseEntity
    {
        public string Name { get; set; }
        public string Url { get; set; }
        public bool SslEnabled { get; set; }
        public string CompanyPhoneNumber { get; set; }
        public int DisplayOrder { get; set; }
    }
}

namespace Nop.Core.Domain.Vendors
{
    public class Vendor : BaseEntity
    {
        public string Name { get; set; }
    }
}

namespace Nop.Core.Domain.Customers
{
    public class Customer : BaseEntity
    {
        public Guid CustomerGuid { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// The password sits on the customer row in this stub, whereas the host keeps customer
        /// passwords in a separate entity.
        /// </summary>
        public string Password { get; set; }
        /// <summary>Comma-separated system roles: Administrators, Registered, Guests</summary>
        public string SystemRoles { get; set; }
        public int VendorId { get; set; }
        public bool Active { get; set; }
        public bool Deleted { get; set; }
        public DateTime CreatedOnUtc { get; set; }
    }

    public static class NopCustomerDefaults
    {
        public static string AdministratorsRoleName => "Administrators";
        public static string RegisteredRoleName => "Registered";
        public static string GuestsRoleName => "Guests";
        public static string FirstNameAttribute => "FirstName";
        public static string LastNameAttribute => "LastName";
        public static string DateOfBirthAttribute => "DateOfBirth";
        public static string AvatarPictureIdAttribute => "AvatarPictureId";
    }
}

namespace Nop.Core.Domain.Common
{
    public class GenericAttribute : BaseEntity
    {
        public int EntityId { get; set; }
        public string KeyGroup { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public int StoreId { get; set; }
    }
}

namespace Nop.Core.Domain.Localization
{
    public class Language : BaseEntity
    {
        public string Name { get; set; }
        public string LanguageCulture { get; set; }
        public bool Published { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class LocaleStringResource : BaseEntity
    {
        public int LanguageId { get; set; }
        public string ResourceName { get; set; }
        public string ResourceValue { get; set; }
    }

    public class LocalizedProperty : BaseEntity
    {
        public int EntityId { get; set; }
        public int LanguageId { get; set; }
        public string LocaleKeyGroup { get; set; }
        public string LocaleKey { get; set; }
        public string LocaleValue { get; set; }
    }
}

namespace Nop.Core.Domain.Logging
{
    public class Log : BaseEntity
    {
        /// <summary>
        /// The level is stored as a string here, while the host's log keeps an integer level id
        /// behind an enum.
        /// </summary>
        public string LogLevel { get; set; }
        public string ShortMessage { get; set; }
        public string FullMessage { get; set; }
        public DateTime CreatedOnUtc { get; set; }
    }
}

namespace Nop.Core.Domain.Cms
{
    public class WidgetSettings : ISettings
    {
        public List<string> ActiveWidgetSystemNames { get; set; } = new();
    }
}

namespace Nop.Core.Domain.Directory
{
    public class Currency : BaseEntity
    {
        public string Name { get; set; }
        public string CurrencyCode { get; set; }
        public decimal Rate { get; set; }
        public string DisplayLocale { get; set; }
        public bool Published { get; set; }
    }

    public class CurrencySettings : ISettings
    {
        public int PrimaryStoreCurrencyId { get; set; }
    }
}

namespace Nop.Core.Domain.Media
{
    public class Picture : BaseEntity
    {
        public string MimeType { get; set; }
        public string SeoFilename { get; set; }
        /// <summary>
        /// Image bytes live on the picture row here, whereas the host keeps them in a separate
        /// picture-binary entity.
        /// </summary>
        public byte[] BinaryData { get; set; }
    }

    public enum PictureType
    {
        /// <summary>
        /// Entity is 0 in this stub but 1 in the host, so stored or compared numeric values differ.
        /// </summary>
        Entity
    }
}

namespace Nop.Core.Domain.Catalog
{
    public class Product : BaseEntity
    {
        public string Name { get; set; }
        public string SeName { get; set; }
        public decimal Price { get; set; }
        public bool CallForPrice { get; set; }
        public bool Published { get; set; }
        public bool IsShipEnabled { get; set; }
        public int WarehouseId { get; set; }
        public decimal Weight { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Height { get; set; }
    }

    public class ProductPicture : BaseEntity
    {
        public int ProductId { get; set; }
        public int PictureId { get; set; }
        public int DisplayOrder { get; set; }
    }
}

namespace Nop.Core.Domain.Discounts
{
    public enum DiscountType
    {
        AssignedToOrderTotal,
        AssignedToOrderSubTotal
    }

    public enum DiscountLimitationType
    {
        Unlimited,
        NTimesOnly
    }

    public class Discount : BaseEntity
    {
        public string Name { get; set; }
        public DiscountType DiscountType { get; set; }
        public bool UsePercentage { get; set; }
        public decimal DiscountPercentage { get; set; }
        public decimal DiscountAmount { get; set; }
        public DateTime? StartDateUtc { get; set; }
        public DateTime? EndDateUtc { get; set; }
        public bool RequiresCouponCode { get; set; }
        public string CouponCode { get; set; }
        public DiscountLimitationType DiscountLimitation { get; set; }
        public int LimitationTimes { get; set; }
    }
}

namespace Nop.Core.Domain.Orders
{
    public enum ShoppingCartType
    {
        ShoppingCart = 1,
        Wishlist = 2
    }

    public class ShoppingCartItem : BaseEntity
    {
        public int StoreId { get; set; }
        public int CustomerId { get; set; }
        public int ProductId { get; set; }
        public int Quantity { get; set; }
        /// <summary>
        /// This is a plain enum property here, while the host's entity stores an integer id column
        /// and exposes the enum through it.
        /// </summary>
        public ShoppingCartType ShoppingCartType { get; set; }
        public DateTime CreatedOnUtc { get; set; }
    }
}

namespace Nop.Core.Domain.Orders
{
    public enum OrderStatus
    {
        Pending = 10,
        Processing = 20,
        Complete = 30,
        Cancelled = 40
    }

    public class Order : BaseEntity
    {
        public Guid OrderGuid { get; set; }
        public string CustomOrderNumber { get; set; }
        public int StoreId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// This is also a plain enum property, not backed by an integer status id column as in the
        /// host.
        /// </summary>
        public OrderStatus OrderStatus { get; set; }
        public Nop.Core.Domain.Shipping.ShippingStatus ShippingStatus { get; set; }
        public Nop.Core.Domain.Payments.PaymentStatus PaymentStatus { get; set; }
        public string ShippingMethod { get; set; }
        public string ShippingRateComputationMethodSystemName { get; set; }
        public string PaymentMethodSystemName { get; set; }
        public bool PickupInStore { get; set; }
        public int? ShippingAddressId { get; set; }
        public decimal OrderTotal { get; set; }
        public DateTime CreatedOnUtc { get; set; }
    }

    public class OrderItem : BaseEntity
    {
        public int OrderId { get; set; }
        public int ProductId { get; set; }
        public int Quantity { get; set; }
        public decimal? ItemWeight { get; set; }
    }

    public class OrderNote : BaseEntity
    {
        public int OrderId { get; set; }
        public string Note { get; set; }
        public bool DisplayToCustomer { get; set; }
        public DateTime CreatedOnUtc { get; set; }
    }
}

namespace Nop.Core.Domain.Payments
{
    public enum PaymentStatus
    {
        Pending = 10,
        Paid = 30,
        PartiallyRefunded = 35
    }
}

namespace Nop.Core.Domain.Shipping
{
    public enum ShippingStatus
    {
        ShippingNotRequired = 10,
        NotYetShipped = 20,
        PartiallyShipped = 25,
        Shipped = 30,
        Delivered = 40
    }

    public class Shipment : BaseEntity
    {
        public int OrderId { get; set; }
        public string TrackingNumber { get; set; }
        public decimal? TotalWeight { get; set; }
        public DateTime? ShippedDateUtc { get; set; }
        public DateTime? DeliveryDateUtc { get; set; }
        public string AdminComment { get; set; }
        public DateTime CreatedOnUtc { get; set; }
    }

    public class ShipmentItem : BaseEntity
    {
        public int ShipmentId { get; set; }
        public int OrderItemId { get; set; }
        public int Quantity { get; set; }
    }
}

namespace Nop.Core.Domain.Messages
{
    /// <summary>An e-mail the host would send: the stand-in keeps it in this queue and sends nothing</summary>
    public class QueuedEmail : BaseEntity
    {
        public string To { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime CreatedOnUtc { get; set; }
    }
}

namespace Nop.Core.Domain.ScheduleTasks
{
    public class ScheduleTask : BaseEntity
    {
        public string Name { get; set; }
        public int Seconds { get; set; }
        public string Type { get; set; }
        public bool Enabled { get; set; }
        public bool StopOnError { get; set; }
        public DateTime? LastStartUtc { get; set; }
        public DateTime? LastEndUtc { get; set; }
        public DateTime? LastSuccessUtc { get; set; }
    }
}

namespace Nop.Services.Plugins
{
    /// <summary>Host record of an installed plugin and the version it was installed or updated at</summary>
    public class InstalledPlugin : Nop.Core.BaseEntity
    {
        /// <summary>
        /// In this stub, installed plugins are rows of this table, whereas the host lists them in a
        /// JSON file under App_Data.
        /// </summary>
        public string SystemName { get; set; }
        public string Version { get; set; }
    }
}

using Nop.Core.Configuration;

namespace MelveVo.Plugin.Misc.ShareYourCart
{
    /// <summary>
    /// Represents a Share Your Cart bonus type
    /// </summary>
    public enum BonusTypeAdjustment
    {
        None,
        Percent,
        Amount
    }

    /// <summary>
    /// Represents a Share Your Cart picture type
    /// </summary>
    public enum PictureTypeAdjustment
    {
        Static,
        Product
    }

    /// <summary>
    /// Represents settings of the Share Your Cart plugin
    /// </summary>
    public class ShareYourCartSettings : ISettings
    {
        #region Properties

        public bool Enabled { get; set; }

        public string FaceBookAppId { get; set; }

        public bool EnabledFaceBook { get; set; }

        public BonusTypeAdjustment BonusType { get; set; }

        public decimal DiscountPercentage { get; set; }

        public decimal DiscountAmount { get; set; }

        /// <summary>
        /// Gets or sets the coupon expiry time in days
        /// </summary>
        public int CouponExpiryTime { get; set; }

        public string CouponPrefix { get; set; }

        public string CouponSufix { get; set; }

        public bool ShowProductPrice { get; set; }

        public PictureTypeAdjustment PictureType { get; set; }

        public string ImageUrl { get; set; }

        public decimal MinimumCartAmount { get; set; }

        public string WidgetZone { get; set; }

        public string Title { get; set; }

        public string SolicitationMessage { get; set; }

        public string SerialNumber { get; set; }

        public bool showDebugInfo { get; set; }

        #endregion
    }
}

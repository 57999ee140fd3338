/*
 * Record model for the tab content view. It carries an order id and an IsRegisted flag, and as a
 * record it compares by value.
 */
using Nop.Web.Framework.Models;
using Nop.Web.Framework.Mvc.ModelBinding;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Models
{
    /// <summary>
    /// Represents a TabContent model.
    /// </summary>
    public record TabContentModel : BaseNopModel
    {
        #region Properties

        public bool IsRegisted { get; set; }
        public int OrderId { get; set; }

        #endregion Properties
    }
}

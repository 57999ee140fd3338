using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Data.Mapping;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Data;

public class BaseNameCompatibility : INameCompatibility
{
    public Dictionary<Type, string> TableNames => new()
    {
        // Entities that have tables in DB but do NOT correspond to current nopCommerce entities
        // Usually this is only needed in plugins, in most cases it should be an empty dictionary.

        { typeof(CheckingDeliveryStatusState), CheckingDeliveryStatusDefaults.StateTableName } 
    };

    public Dictionary<(Type, string), string> ColumnName => new();
}

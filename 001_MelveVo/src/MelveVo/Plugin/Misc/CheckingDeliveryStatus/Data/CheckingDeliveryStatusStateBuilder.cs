/*
 * Defines how the plugin's state entity maps to columns when the migration creates its table.
 */
using FluentMigrator.Builders.Create.Table;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Data;
using Nop.Data.Mapping.Builders;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Data;

public class CheckingDeliveryStatusStateBuilder : NopEntityBuilder<CheckingDeliveryStatusState>
{
    public override void MapEntity(CreateTableExpressionBuilder table)
    {
        // Name is required and capped at 200 characters; Value may be null and is effectively
        // unbounded.
        table.WithColumn(nameof(CheckingDeliveryStatusState.Name)).AsString(200).NotNullable()
            .WithColumn(nameof(CheckingDeliveryStatusState.Value)).AsString(int.MaxValue).Nullable();
    }
}

/*
 * Creates the plugin's state table from the entity's mapping and adds a unique index over store
 * and name. Down drops the table if it exists.
 */
using FluentMigrator;
using FluentMigrator.Builders.Create.Table;
using MelveVo.Plugin.Misc.CheckingDeliveryStatus.Domain;
using Nop.Data.Extensions;
using Nop.Data.Migrations;

namespace MelveVo.Plugin.Misc.CheckingDeliveryStatus.Data;

/// <summary>
/// Represents a schema migration
/// </summary>
[NopMigration("2026/11/12 20:36:22:7158394", "MelveVo.CheckingDeliveryStatus state table",
    MigrationProcessType.NoMatter)]
public class SchemaMigration : Migration
{
    /// <summary>
    /// Collect the UP migration expressions
    /// </summary>
    public override void Up()
    {
        // If the table already exists, Up returns before doing anything, so the index is not
        // created on that run either.
        if (Schema.Table(CheckingDeliveryStatusDefaults.StateTableName).Exists())
            return;

        (Create.Table(CheckingDeliveryStatusDefaults.StateTableName) as CreateTableExpressionBuilder)
            .RetrieveTableExpressions(typeof(CheckingDeliveryStatusState));
        
        // This unique index on (StoreId, Name) allows at most one row per name within each store,
        // so saving a duplicate name for the same store fails at the database.
        Create.Index("NK_CheckingDeliveryStatusState")
            .OnTable(CheckingDeliveryStatusDefaults.StateTableName)
            .OnColumn(nameof(CheckingDeliveryStatusState.StoreId))
            .Ascending()
            .OnColumn(nameof(CheckingDeliveryStatusState.Name))
            .Ascending()
            .WithOptions()
            .Unique();
    }

    /// <summary>
    /// Collects the DOWN migration expressions
    /// </summary>
    public override void Down()
    {
        //delete the entire table if exists
        if (Schema.Table(CheckingDeliveryStatusDefaults.StateTableName).Exists())
            Delete.Table(CheckingDeliveryStatusDefaults.StateTableName);
    }
}

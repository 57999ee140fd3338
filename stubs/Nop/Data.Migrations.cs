// Stand-in for the host platform's migrations (Nop.Data.Migrations, Nop.Data.Mapping, Nop.Data.Extensions): a plugin's
// [NopMigration] classes run through FluentMigrator on the host's SQLite database, its entity builders shape their
// tables and its INameCompatibility names the tables its entities are read from.
using System.Globalization;
using System.Reflection;
using FluentMigrator;
using FluentMigrator.Builders.Create.Table;
using FluentMigrator.Runner;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core;
using Nop.Data.Mapping;
using Nop.Data.Mapping.Builders;

namespace Nop.Data.Mapping
{
    /// <summary>Tables and columns whose names differ from their entity and property names</summary>
    public interface INameCompatibility
    {
        Dictionary<Type, string> TableNames { get; }
        Dictionary<(Type, string), string> ColumnName { get; }
    }

    public interface IEntityBuilder
    {
        void MapEntity(CreateTableExpressionBuilder table);
    }
}

namespace Nop.Data.Mapping.Builders
{
    /// <summary>Defines the columns of an entity's table that are not mapped from the property types alone</summary>
    public abstract class NopEntityBuilder<TEntity> : IEntityBuilder where TEntity : BaseEntity
    {
        public abstract void MapEntity(CreateTableExpressionBuilder table);
    }
}

namespace Nop.Data.Extensions
{
    public static class FluentMigratorExtensions
    {
        /// <summary>Adds to a create-table expression the columns of the entity: its builder's first, then Id and every other property by its type</summary>
        public static void RetrieveTableExpressions(this CreateTableExpressionBuilder builder, Type type)
        {
            var entityBuilder = type.Assembly.GetTypes().FirstOrDefault(t => !t.IsAbstract && typeof(NopEntityBuilder<>).MakeGenericType(type).IsAssignableFrom(t));
            if (entityBuilder != null)
                ((IEntityBuilder)Activator.CreateInstance(entityBuilder)).MapEntity(builder);

            var columns = builder.Expression.Columns;
            if (!columns.Any(c => c.IsPrimaryKey))
                builder.WithColumn(nameof(BaseEntity.Id)).AsInt32().PrimaryKey().Identity();
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanWrite && !columns.Any(c => c.Name == p.Name)))
            {
                var propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                var column = builder.WithColumn(property.Name);
                var typed = propertyType == typeof(string) ? column.AsString(int.MaxValue)
                    : propertyType == typeof(bool) ? column.AsBoolean()
                    : propertyType == typeof(decimal) ? column.AsDecimal(18, 4)
                    : propertyType == typeof(DateTime) ? column.AsDateTime2()
                    : propertyType == typeof(Guid) ? column.AsGuid()
                    : propertyType == typeof(byte[]) ? column.AsBinary(int.MaxValue)
                    : propertyType == typeof(long) ? column.AsInt64()
                    : column.AsInt32();
                if (propertyType != property.PropertyType || !property.PropertyType.IsValueType)
                    typed.Nullable();
                else
                    typed.NotNullable();
            }
        }
    }
}

namespace Nop.Data.Migrations
{
    public enum MigrationProcessType
    {
        NoMatter,
        Installation,
        Update
    }

    /// <summary>A migration whose version is its creation time ("yyyy/MM/dd HH:mm:ss:fffffff")</summary>
    public class NopMigrationAttribute : MigrationAttribute
    {
        public NopMigrationAttribute(string dateTime, string description, MigrationProcessType targetMigrationProcess = MigrationProcessType.NoMatter)
            : base(DateTime.ParseExact(dateTime, "yyyy/MM/dd HH:mm:ss:fffffff", CultureInfo.InvariantCulture).Ticks, description)
        {
            TargetMigrationProcess = targetMigrationProcess;
        }

        public MigrationProcessType TargetMigrationProcess { get; }
    }

    /// <summary>Runs a plugin assembly's [NopMigration] migrations: up (in version order) on install, down (in reverse) on uninstall</summary>
    public class MigrationManager
    {
        private readonly IServiceScopeFactory _scopeFactory;

        public MigrationManager(IServiceScopeFactory scopeFactory)
        {
            _scopeFactory = scopeFactory;
        }

        private static IEnumerable<IMigration> Migrations(Assembly assembly) => assembly.GetTypes()
            .Where(t => typeof(IMigration).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<NopMigrationAttribute>() is { TargetMigrationProcess: not MigrationProcessType.Update })
            .OrderBy(t => t.GetCustomAttribute<NopMigrationAttribute>().Version)
            .Select(t => (IMigration)Activator.CreateInstance(t));

        public void ApplyUpMigrations(Assembly assembly)
        {
            using var scope = _scopeFactory.CreateScope();
            var runner = scope.ServiceProvider.GetRequiredService<IMigrationRunner>();
            foreach (var migration in Migrations(assembly))
                runner.Up(migration);
        }

        public void ApplyDownMigrations(Assembly assembly)
        {
            using var scope = _scopeFactory.CreateScope();
            var runner = scope.ServiceProvider.GetRequiredService<IMigrationRunner>();
            foreach (var migration in Migrations(assembly).Reverse())
                runner.Down(migration);
        }

        /// <summary>Registers the SQLite migration runner and the manager, and maps the plugins' entities to the table names their INameCompatibility gives</summary>
        public static void Register(IServiceCollection services, NopDataSettings dataSettings, IEnumerable<Assembly> assemblies)
        {
            services.AddFluentMigratorCore().ConfigureRunner(runner => runner.AddSQLite().WithGlobalConnectionString(dataSettings.ConnectionString));
            services.AddSingleton<MigrationManager>();
            foreach (var type in assemblies.SelectMany(a => a.GetTypes()).Where(t => typeof(INameCompatibility).IsAssignableFrom(t) && t is { IsClass: true, IsAbstract: false }))
                foreach (var (entityType, tableName) in ((INameCompatibility)Activator.CreateInstance(type)).TableNames)
                    dataSettings.MapTableName(entityType, tableName);
        }
    }
}

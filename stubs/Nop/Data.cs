// Stand-in for the host platform's Nop.Data: one SQLite database reached through linq2db.
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.DataProvider.SQLite;
using LinqToDB.Mapping;
using Nop.Core;

namespace Nop.Data
{
    public interface IRepository<TEntity> where TEntity : BaseEntity
    {
        IQueryable<TEntity> Table { get; }
        Task<TEntity> GetByIdAsync(int? id);
        Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null);
        Task InsertAsync(TEntity entity, bool publishEvent = true);
        Task UpdateAsync(TEntity entity, bool publishEvent = true);
        Task DeleteAsync(TEntity entity, bool publishEvent = true);
        Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate);
    }

    /// <summary>The host's database settings and the mapping shared by every connection</summary>
    public class NopDataSettings
    {
        private readonly FluentMappingBuilder _builder;

        public NopDataSettings(string databasePath)
        {
            DatabasePath = databasePath;
            ConnectionString = $"Data Source={databasePath}";
            MappingSchema = new MappingSchema();
            _builder = new FluentMappingBuilder(MappingSchema);
        }

        public string DatabasePath { get; }
        public string ConnectionString { get; }
        public MappingSchema MappingSchema { get; }

        /// <summary>Maps an entity to a table name other than its class name (a plugin's INameCompatibility)</summary>
        public void MapTableName(Type entityType, string tableName)
        {
            var entity = typeof(FluentMappingBuilder).GetMethod(nameof(FluentMappingBuilder.Entity))!.MakeGenericMethod(entityType).Invoke(_builder, new object[] { null });
            entity.GetType().GetMethod("HasTableName")!.Invoke(entity, new object[] { tableName });
            _builder.Build();
        }

        public DataOptions Options => new DataOptions()
            .UseSQLite(ConnectionString, SQLiteProvider.Microsoft)
            .UseMappingSchema(MappingSchema);
    }

    public class NopDataConnection : DataConnection
    {
        public NopDataConnection(NopDataSettings settings) : base(settings.Options)
        {
        }

        public void CreateTableIfNotExists(Type entityType)
        {
            GetType().GetMethod(nameof(CreateTableIfNotExists), 1, Type.EmptyTypes)!.MakeGenericMethod(entityType).Invoke(this, null);
        }

        public void CreateTableIfNotExists<TEntity>() where TEntity : class
        {
            this.CreateTable<TEntity>(tableOptions: TableOptions.CreateIfNotExists);
        }
    }

    public class EntityRepository<TEntity> : IRepository<TEntity> where TEntity : BaseEntity
    {
        private readonly NopDataConnection _connection;

        public EntityRepository(NopDataConnection connection)
        {
            _connection = connection;
        }

        public IQueryable<TEntity> Table => _connection.GetTable<TEntity>();

        public async Task<TEntity> GetByIdAsync(int? id)
        {
            if (!id.HasValue || id == 0)
                return null;
            return await LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(_connection.GetTable<TEntity>(), e => e.Id == id.Value);
        }

        public async Task<IList<TEntity>> GetAllAsync(Func<IQueryable<TEntity>, IQueryable<TEntity>> func = null)
        {
            var query = func != null ? func(Table) : Table;
            return await LinqToDB.Async.AsyncExtensions.ToListAsync(query);
        }

        public async Task InsertAsync(TEntity entity, bool publishEvent = true)
        {
            // The publishEvent argument is ignored in this stub and no entity event is published,
            // unlike the host's repository, which publishes an inserted event when the argument is
            // true.
            entity.Id = await _connection.InsertWithInt32IdentityAsync(entity);
        }

        public async Task UpdateAsync(TEntity entity, bool publishEvent = true)
        {
            // No updated event is published here, whatever publishEvent says.
            await _connection.UpdateAsync(entity);
        }

        public async Task DeleteAsync(TEntity entity, bool publishEvent = true)
        {
            // Removes the row outright and publishes nothing, whereas the host's repository marks
            // soft-deleted entities as Deleted and publishes a deleted event when publishEvent is
            // true.
            await _connection.DeleteAsync(entity);
        }

        public async Task<int> DeleteAsync(Expression<Func<TEntity, bool>> predicate)
        {
            return await _connection.GetTable<TEntity>().Where(predicate).DeleteAsync();
        }
    }

    public static class AsyncIQueryableExtensions
    {
        public static Task<T> FirstOrDefaultAsync<T>(this IQueryable<T> source, Expression<Func<T, bool>> predicate = null)
        {
            return predicate == null
                ? LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(source)
                : LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(source, predicate);
        }

        public static async Task<IList<T>> ToListAsync<T>(this IQueryable<T> source)
        {
            return await LinqToDB.Async.AsyncExtensions.ToListAsync(source);
        }

        public static Task<int> CountAsync<T>(this IQueryable<T> source)
        {
            return LinqToDB.Async.AsyncExtensions.CountAsync(source);
        }
    }
}

// Stand-in for the host platform's Nop.Core: contexts, helpers, caching, the engine and the file provider.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Nop.Core.Domain.Customers;
using Nop.Core.Domain.Directory;
using Nop.Core.Domain.Localization;
using Nop.Core.Domain.Stores;
using Nop.Core.Domain.Vendors;

namespace Nop.Core.Configuration
{
    public interface ISettings
    {
    }
}

namespace Nop.Core
{
    public interface IStoreContext
    {
        Task<Store> GetCurrentStoreAsync();
        Task<int> GetActiveStoreScopeConfigurationAsync();
    }

    public interface IWorkContext
    {
        Task<Customer> GetCurrentCustomerAsync();
        Task<Vendor> GetCurrentVendorAsync();
        Task<Language> GetWorkingLanguageAsync();
        Task<Currency> GetWorkingCurrencyAsync();
    }

    public interface IWebHelper
    {
        string GetStoreLocation(bool? useSsl = null);
        string GetStoreHost(bool useSsl);
    }

    public static class MimeTypes
    {
        public const string ApplicationJson = "application/json";
        public const string ApplicationXml = "application/xml";
        public const string TextPlain = "text/plain";
    }

    public class NopException : Exception
    {
        public NopException(string message) : base(message)
        {
        }
    }

    public static class CommonHelper
    {
        /// <summary>Splits a PascalCase enum name into words ("NTimesOnly" -> "N Times Only")</summary>
        public static string ConvertEnum(string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;
            return Regex.Replace(str, "(?<=[a-z0-9])([A-Z])|(?<=[A-Z])([A-Z][a-z])", " $1$2");
        }

        public static bool IsValidEmail(string email)
        {
            return !string.IsNullOrWhiteSpace(email) && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        public static string GenerateRandomDigitCode(int length)
        {
            return string.Concat(Enumerable.Range(0, length).Select(_ => Random.Shared.Next(10).ToString(CultureInfo.InvariantCulture)));
        }
    }
}

namespace Nop.Core.Caching
{
    public class CacheKey
    {
        public CacheKey(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    public interface IStaticCacheManager
    {
        CacheKey PrepareKeyForDefaultCache(CacheKey cacheKey, params object[] cacheKeyParameters);
        Task<T> GetAsync<T>(CacheKey key, Func<T> acquire);
    }

    public class MemoryCacheManager : IStaticCacheManager
    {
        private readonly ConcurrentDictionary<string, object> _items = new();

        /// <summary>
        /// Formats the parameters into the key exactly as they are passed, unlike the host, which
        /// first turns entity parameters into their Id and gives the key a cache time.
        /// </summary>
        public CacheKey PrepareKeyForDefaultCache(CacheKey cacheKey, params object[] cacheKeyParameters)
        {
            return new CacheKey(string.Format(CultureInfo.InvariantCulture, cacheKey.Key, cacheKeyParameters));
        }

        /// <summary>
        /// Entries stay in the dictionary for the life of the process, and a null result is stored
        /// as well, unlike the host's memory cache, which expires entries after their cache time
        /// and does not store null results.
        /// </summary>
        public Task<T> GetAsync<T>(CacheKey key, Func<T> acquire)
        {
            return Task.FromResult((T)_items.GetOrAdd(key.Key, _ => acquire()));
        }
    }
}

namespace Nop.Core.Events
{
    public interface IEventPublisher
    {
        Task PublishAsync<TEvent>(TEvent @event);
    }
}

namespace Nop.Core.Http
{
    public static class NopHttpDefaults
    {
        public static string DefaultHttpClient => "default";
    }
}

namespace Nop.Core.Infrastructure
{
    public interface IEngine
    {
        T Resolve<T>() where T : class;
        object Resolve(Type type);
    }

    /// <summary>Gives code that is not built by DI (plugins' helpers) the services of the current request or task scope</summary>
    public class NopEngine : IEngine
    {
        private static readonly AsyncLocal<IServiceProvider> _ambientScope = new();

        public NopEngine(IServiceProvider rootProvider)
        {
            RootProvider = rootProvider;
        }

        public IServiceProvider RootProvider { get; }

        /// <summary>Makes the given scope the one Resolve uses in this async flow (schedule tasks, start-up)</summary>
        public static void SetAmbientScope(IServiceProvider scope) => _ambientScope.Value = scope;

        private IServiceProvider Provider =>
            RootProvider.GetService<IHttpContextAccessor>()?.HttpContext?.RequestServices
            ?? _ambientScope.Value
            ?? RootProvider;

        public T Resolve<T>() where T : class => (T)Resolve(typeof(T));

        public object Resolve(Type type) => Provider.GetService(type);
    }

    public static class EngineContext
    {
        public static IEngine Current { get; private set; }

        public static void Replace(IEngine engine) => Current = engine;
    }

    public interface INopStartup
    {
        void ConfigureServices(IServiceCollection services, IConfiguration configuration);
        void Configure(IApplicationBuilder application);
        int Order { get; }
    }

    public interface INopFileProvider
    {
        string MapPath(string path);
        bool FileExists(string filePath);
        long FileLength(string path);
        void DeleteFile(string filePath);
        bool DirectoryExists(string path);
        void CreateDirectory(string path);
        string GetFileName(string path);
        IEnumerable<string> EnumerateFiles(string directoryPath, string searchPattern, bool topDirectoryOnly = true);
        Task<byte[]> ReadAllBytesAsync(string filePath);
    }

    /// <summary>Files under the host's content root</summary>
    public class NopFileProvider : INopFileProvider
    {
        public NopFileProvider(string root)
        {
            Root = root;
        }

        public string Root { get; }

        public string MapPath(string path)
        {
            path = (path ?? string.Empty).Replace("~/", "").TrimStart('/').Replace('\\', '/');
            return Path.Combine(Root, path);
        }

        public bool FileExists(string filePath) => File.Exists(filePath);

        public long FileLength(string path) => File.Exists(path) ? new FileInfo(path).Length : -1;

        public void DeleteFile(string filePath)
        {
            if (File.Exists(filePath))
                File.Delete(filePath);
        }

        public bool DirectoryExists(string path) => Directory.Exists(path);

        public void CreateDirectory(string path) => Directory.CreateDirectory(path);

        public string GetFileName(string path) => Path.GetFileName(path);

        public IEnumerable<string> EnumerateFiles(string directoryPath, string searchPattern, bool topDirectoryOnly = true) =>
            Directory.EnumerateFiles(directoryPath, searchPattern, topDirectoryOnly ? SearchOption.TopDirectoryOnly : SearchOption.AllDirectories);

        public Task<byte[]> ReadAllBytesAsync(string filePath) => File.ReadAllBytesAsync(filePath);
    }
}

using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace CachingLayer {
    /// <summary>
    /// In-process record cache. Keys are plain strings, values are kept by reference, nothing expires.
    /// </summary>
    public class RecordCache {
        private readonly ConcurrentDictionary<string, object> m_records = new ConcurrentDictionary<string, object>();

        /// <summary>
        /// Settings this cache was created with.
        /// </summary>
        public CacheConfiguration Configuration { get; }

        /// <summary>
        /// Creates an empty cache with the given settings.
        /// </summary>
        public RecordCache(CacheConfiguration configuration) {
            Configuration = configuration;
        }

        /// <summary>
        /// Returns the record stored under key, or default(T) when the key is missing or holds
        /// something that is not a T. The stored instance itself is returned, not a copy.
        /// </summary>
        public T GetRecord<T>(string key) {
            return m_records.TryGetValue(key, out object value) && value is T record ? record : default(T);
        }

        /// <summary>
        /// Stores value under key, replacing any earlier value. A null value removes the key, so a
        /// later GetRecord returns default. The write is done before the returned task completes.
        /// </summary>
        public Task SetRecordAsync(string key, object value) {
            if (value == null) {
                m_records.TryRemove(key, out _);
            } else {
                m_records[key] = value;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Removes the record stored under key. A missing key is ignored.
        /// </summary>
        public void RemoveRecord(string key) {
            m_records.TryRemove(key, out _);
        }
    }

    /// <summary>
    /// Process-wide cache, created on first use from the host application's appSettings.
    /// </summary>
    public static class SingletonCacheInstance {
        private static readonly Lazy<RecordCache> s_instance =
            new Lazy<RecordCache>(() => new RecordCache(CacheConfiguration.FromAppSettings()));

        /// <summary>
        /// The shared cache. Never null once created; whether system objects are cached is decided
        /// by Configuration.CachingInstances[0].SystemObjectCache.
        /// </summary>
        public static RecordCache CacheInstance => s_instance.Value;
    }
}

using System.Collections.Generic;
using System.Configuration;

namespace CachingLayer {
    /// <summary>
    /// Cache settings. The repository reads only the first entry of CachingInstances.
    /// </summary>
    public class CacheConfiguration {
        /// <summary>
        /// appSettings key that turns caching of system objects on ("true"/"false").
        /// </summary>
        public const string SystemObjectCacheKey = "SystemObjectCache";

        /// <summary>
        /// Configured cache instances. Entries are settable so tests can switch caching in one process.
        /// </summary>
        public List<CachingInstance> CachingInstances { get; set; } = new List<CachingInstance>();

        /// <summary>
        /// Builds one caching instance from appSettings. A missing or unparsable
        /// SystemObjectCache value means false.
        /// </summary>
        public static CacheConfiguration FromAppSettings() {
            bool.TryParse(ConfigurationManager.AppSettings[SystemObjectCacheKey], out bool systemObjectCache);
            var configuration = new CacheConfiguration();
            configuration.CachingInstances.Add(new CachingInstance { SystemObjectCache = systemObjectCache });
            return configuration;
        }
    }

    /// <summary>
    /// Settings of one cache instance.
    /// </summary>
    public class CachingInstance {
        /// <summary>
        /// True when system objects (e.g. Models.System.Tier) are cached.
        /// </summary>
        public bool SystemObjectCache { get; set; }
    }
}

// Stand-in for NHibernate.Caches.CoreMemoryCache (not served on NuGet): only the provider class that
// ZalmeMex.Infrastructure HibernateBootstrapper names. It hands on to NHibernate's own in-process HashtableCacheProvider.
using NHibernate.Cache;

namespace NHibernate.Caches.CoreMemoryCache
{
    /// <summary>
    /// Second-level and query cache held in the memory of this process.
    /// </summary>
    public class CoreMemoryCacheProvider : HashtableCacheProvider
    {
    }
}

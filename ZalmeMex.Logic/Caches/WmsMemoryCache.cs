/*
 * An in-memory cache behind IWmsCache, keyed by any object, whose entries default to a 120-second
 * sliding and a 120-second absolute expiration. GetOrCreateAsync fills a missing entry from a
 * factory, and Create inserts with optional overwrite. Get and Remove go straight to the
 * underlying MemoryCache.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;

namespace ZalmeMex.Logic.Caches;

public class WmsMemoryCache : IWmsCache
{
    private readonly MemoryCache _cache = new(new MemoryCacheOptions());

    public async Task<T> GetOrCreateAsync<T>(object key, Func<Task<T>> func, TimeSpan? slidingExpiration = null,
        TimeSpan? absolutExpiration = null)
    {
        // The factory runs only on a miss; two concurrent misses on one key both run it, and the
        // later Set replaces the earlier value.
        if (!_cache.TryGetValue(key, out T value))
        {
            value = await func.Invoke();

            // The absolute expiration is relative to now, so with both defaults the sliding window
            // never keeps an entry past 120 seconds.
            _cache.Set(key, value, new MemoryCacheEntryOptions()
                .SetSlidingExpiration(slidingExpiration ?? TimeSpan.FromSeconds(120))
                .SetAbsoluteExpiration(absolutExpiration ?? TimeSpan.FromSeconds(120)));
        }

        return value;
    }

    public void Create<T>(object key, T value, TimeSpan? slidingExpiration = null, TimeSpan? absolutExpiration = null,
        bool overrideKey = false)
    {
        var options = new MemoryCacheEntryOptions()
            .SetSlidingExpiration(slidingExpiration ?? TimeSpan.FromSeconds(120))
            .SetAbsoluteExpiration(absolutExpiration ?? TimeSpan.FromSeconds(120));

        if (overrideKey)
        {
            _cache.Set(key, value, options);
        }
        else
        {
            // A key stored with a null value counts as absent here, so it is overwritten instead
            // of raising the duplicate-key error.
            if (_cache.Get(key) == null)
            {
                _cache.Set(key, value, options);
            }
            else
            {
                throw new ArgumentException($"An item with the same key has already been added. Key: {key}", nameof(key));
            }
        }
    }

    public T Get<T>(object key) => _cache.Get<T>(key);

    public void Remove(object key) => _cache.Remove(key);
}

using System;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Caches;

/// <summary>
/// Cache shared by handlers and helpers; registered as a single instance.
/// </summary>
public interface IWmsCache
{
    /// <summary>
    /// expiry is the sliding expiration of a new entry.
    /// </summary>
    Task<T> GetOrCreateAsync<T>(object key, Func<Task<T>> func, TimeSpan? expiry = null,
        TimeSpan? absolutExpiration = null);

    void Create<T>(object key, T value, TimeSpan? slidingExpiration = null, TimeSpan? absolutExpiration = null,
        bool overrideKey = false);

    T Get<T>(object key);

    void Remove(object key);
}

using System;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Caches;

/// <summary>
/// Cache shared by handlers and helpers; registered as a single instance.
/// </summary>
public interface IWmsCache
{
    Task<T> GetOrCreateAsync<T>(object key, Func<Task<T>> func, TimeSpan? slidingExpiration = null,
        TimeSpan? absolutExpiration = null);

    void Create<T>(object key, T value, TimeSpan? slidingExpiration = null, TimeSpan? absolutExpiration = null,
        bool overrideKey = false);

    T Get<T>(object key);

    void Remove(object key);
}

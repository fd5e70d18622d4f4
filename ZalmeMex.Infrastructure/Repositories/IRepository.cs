/*
 * Declares generic persistence operations for reference-type entities keyed by a long id. Every
 * operation is asynchronous and cancellable except the synchronous Get.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Infrastructure.Repositories
{
    public interface IRepository<T> where T : class
    {
        T Get(long id);
        Task DeleteAsync(T entity, CancellationToken token = default);
        Task SaveAsync(T entity, CancellationToken token = default);
        Task SaveOrUpdateAsync(T entity, CancellationToken token = default);
        Task UpdateAsync(T entity, CancellationToken token = default);
        Task<T> GetAsync(long id, CancellationToken token = default);
        Task<T> LoadAsync(long id, CancellationToken token = default);
    }
}

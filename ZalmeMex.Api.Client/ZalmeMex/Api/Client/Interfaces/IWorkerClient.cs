using Refit;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for the background worker's settings.
    /// </summary>
    public interface IWorkerClient
    {
        [Get("/workers/config")]
        Task<WorkerConfigDto> Get();

        [Put("/workers/config")]
        Task Update([Body] WorkerConfigDto dto);
    }
}

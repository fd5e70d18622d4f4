/*
 * Declares Refit calls that read the whole scheduler item list and write it back in one PUT whose
 * body is the collection.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Scheduler;

namespace ZalmeMex.Api.Client.Interfaces
{
    [Headers("X-User-Culture: wms-client")]
    public interface ISchedulerClient
    {
        [Get("/scheduler")]
        Task<ICollection<SchedulerItemDto>> List();

        [Put("/scheduler")]
        Task Update([Body] ICollection<SchedulerItemDto> items);

    }
}

/*
 * Reads every scheduler item with one GET and saves them back as one list in a single PUT body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Scheduler;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface ISchedulerClient
    {
        [Get("/scheduler")]
        Task<ICollection<SchedulerItemDto>> List();

        [Put("/scheduler")]
        Task Update([Body] ICollection<SchedulerItemDto> items);
    }
}

/*
 * Refit client that lists event occurrences by filter, sent either as GET query parameters or,
 * through ListPost, as a POST body.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.EventService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IEventClient
    {
        [Get("/events")]
        Task<ListDto<EventOccurrenceDto>> List(EventOccurrenceFilterDto filter);
        
        [Post("/events")]
        Task<ListDto<EventOccurrenceDto>> ListPost([Body] EventOccurrenceFilterDto filter);
    }
}

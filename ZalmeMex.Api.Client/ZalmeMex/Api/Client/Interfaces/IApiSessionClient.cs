/*
 * Refit contract for API sessions. It offers a filtered List returning a ListDto wrapper, a plain
 * list of active sessions, and a bodyless PUT that ends one session by id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.ApiSessions;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IApiSessionClient
    {
        [Get("/api-sessions")]
        Task<ListDto<ApiSessionDto>> List([Query]ApiSessionFilterDto filterDto);

        [Put("/api-sessions/{id}/end")]
        Task End(long id);

        [Get("/api-sessions/active")]
        Task<List<ApiSessionDto>> ActiveSessions();
    }
}

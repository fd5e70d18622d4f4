/*
 * Refit contract for trolleys and their containers, plus bulk import and lookup by a reference
 * string.
 */
using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TrolleyService;

namespace ZalmeMex.Api.Client.Interfaces;

public interface ITrolleyClient
{
    [Get("/trolleys")]
    Task<ListDto<TrolleyDto>> List(TrolleyFilterDto filter);

    [Post("/trolleys")]
    Task<long> Create([Body] TrolleyDto dto);

    [Put("/trolleys/{id}")]
    Task Update(long id, [Body] TrolleyDto dto);

    [Get("/trolleys/{id}")]
    Task<TrolleyDto> Get(long id);

    [Get("/trolleys/{id}/containers")]
    Task<IList<TrolleyContainerDto>> Containers(long id);

    /// <summary>
    /// id is the trolley that receives the new container; the result is read as a long.
    /// </summary>
    [Post("/trolleys/{id}/containers")]
    Task<long> CreateContainers(long id, [Body] TrolleyContainerDto dto);

    /// <summary>
    /// Unlike CreateContainers, id here is the container's own id, on a route that does not go
    /// through the trolley.
    /// </summary>
    [Put("/trolleys/containers/{id}")]
    Task UpdateContainers(long id, [Body] TrolleyContainerDto dto);

    [Delete("/trolleys/containers/{id}")]
    Task DeleteContainers(long id);

    /// <summary>
    /// The bool is sent as a JSON body of true or false, not as a query value.
    /// </summary>
    [Patch("/trolleys/containers/{id}/enabled")]
    Task Enabled(long id, [Body(BodySerializationMethod.Serialized)] bool enabled);

    [Post("/trolleys/import")]
    Task Import([Body(BodySerializationMethod.Serialized)] List<ImportTrolleyDto> list);

    [Get("/trolleys/reference")]
    Task<TrolleyDto> FindByReference([Query] string reference);
}

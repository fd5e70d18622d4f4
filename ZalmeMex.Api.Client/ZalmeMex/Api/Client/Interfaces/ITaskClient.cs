/*
 * Refit contract for the tasks resource: listing, create, update and delete, plus the state
 * changes suspend, start, confirm and reject, each a separate PUT on the task's id.
 */
using Refit;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TaskService;

namespace ZalmeMex.Api.Client.Interfaces;

public interface ITaskClient
{
    [Get("/tasks")]
    Task<ListDto<TaskDto>> List(TaskFilterDto filter);

    [Put("/tasks/{id}/suspend")]
    Task Suspend(long id);

    [Put("/tasks/{id}/start")]
    Task Start(long id);

    [Post("/tasks")]
    Task<long> Create([Body] TaskDto task);

    [Put("/tasks/{id}")]
    Task Update(long id, [Body] TaskDto task);

    [Delete("/tasks/{id}")]
    Task Delete(long id);

    [Put("/tasks/{id}/confirm")]
    Task Confirm(long id, [Body] TaskConfirmBody data);

    /// <summary>
    /// Serialized makes the comment go out as a JSON string literal, quotes included, not as raw
    /// text.
    /// </summary>
    [Put("/tasks/{id}/reject")]
    Task Reject(long id, [Body(BodySerializationMethod.Serialized)] string comment);
}

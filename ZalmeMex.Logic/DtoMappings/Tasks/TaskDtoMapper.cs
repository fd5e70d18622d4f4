/*
 * Converts tasks between entity and DTO. Reading flattens Owner and Worker to their logins and
 * maps each parameter through the parameter mapper; writing copies only the task's own scalar
 * fields onto an existing entity.
 */
using System.Linq;
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.ServiceInterfaces.TaskService;

namespace ZalmeMex.Logic.DtoMappings.Tasks
{
    public static class TaskDtoMapper
    {
        /// <summary>
        /// Owner and Worker are dereferenced without null checks, so a task lacking either throws
        /// NullReferenceException.
        /// </summary>
        public static TaskDto MapToDto(this Task task)
        {
            return new TaskDto
            {
                Comment = task.Comment,
                CompletionDate = task.CompletionDate,
                Description = task.Description,
                EndDate = task.EndDate,
                Id = task.Id,
                Mode = task.Mode,
                Owner = task.Owner.Login,
                StartDate = task.StartDate,
                Type = task.Type,
                Worker = task.Worker.Login,
                Priority = task.Priority,
                Status = task.TaskStatus,
                Parameters = task.Parameters.Select(x => x.MapToDto()).ToList(),
            };
        }

        /// <summary>
        /// Id, owner, worker and parameters are left untouched, so the caller must set them
        /// separately; the DTO's Status goes into TaskStatus.
        /// </summary>
        public static void MapToTask(this TaskDto taskDto, Task task)
        {
            task.Comment = taskDto.Comment;
            task.CompletionDate = taskDto.CompletionDate;
            task.Description = taskDto.Description;
            task.EndDate = taskDto.EndDate;
            task.StartDate = taskDto.StartDate;
            task.Priority = taskDto.Priority;
            task.Mode = taskDto.Mode;
            task.Type = taskDto.Type;
            task.TaskStatus = taskDto.Status;
        }
    }
}

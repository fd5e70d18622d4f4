/*
 * Copies task parameters between entity and DTO; reading includes Id, while writing copies only
 * Value, Type and ValueDecimal onto the given entity, which keeps its own Id.
 */
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.ServiceInterfaces.TaskService;

namespace ZalmeMex.Logic.DtoMappings.Tasks
{
    public static class TaskParameterDtoMapper
    {
        public static TaskParameterDto MapToDto(this TaskParameter task)
        {
            return new TaskParameterDto
            {
                Id = task.Id,
                Value = task.Value,
                Type = task.Type,
                ValueDecimal = task.ValueDecimal,
            };
        }

        public static void MapToTask(this TaskParameterDto taskDto, TaskParameter task)
        {
            task.Value = taskDto.Value;
            task.Type = taskDto.Type;
            task.ValueDecimal = taskDto.ValueDecimal;
        }
    }
}

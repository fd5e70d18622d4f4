/*
 * Builds a WorkerLogDto from a WorkerLog in one direction only, copying fields unchanged except
 * LogType, which is sent as the string its ToString() returns.
 */
using ZalmeMex.DataModel.Workers;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.DtoMappings.Worker
{
    public static class WorkerLogMapper
    {
        public static WorkerLogDto MapToDto(this WorkerLog log)
        {
            return new WorkerLogDto()
            {
                Id = log.Id,
                MaterialReference = log.MaterialReference,
                DocumentNumber = log.DocumentNumber,
                LogType = log.LogType.ToString(),
                Level = log.Level,
                Message = log.Message,
                DateAdded = log.DateAdded
            };
        }
    }
}

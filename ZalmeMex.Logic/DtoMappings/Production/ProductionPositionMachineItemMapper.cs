/*
 * Maps machine work items on a production position. The DTO side copies times and quantity and
 * maps the worker only when one is set. The domain side builds a new entity from times and
 * quantity alone.
 */
using ZalmeMex.DataModel.Production;
using ZalmeMex.Logic.DtoMappings.Users;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.DtoMappings.Production
{
    public static class ProductionPositionMachineItemMapper
    {
        public static ProductionPositionMachineItemDto MapToDto(this ProductionPositionMachineItem position)
        {
            return new ProductionPositionMachineItemDto
            {
                Id = position.Id,
                RealTime = position.RealTime,
                Worker = position.Worker?.MapToDto(),

                StartTime = position.StartTime,
                EndTime = position.EndTime,
                Quantity = position.Quantity
            };
        }


        /// <summary>
        /// The new entity gets no Id and no Worker, so the caller must attach those relations
        /// before saving.
        /// </summary>
        public static ProductionPositionMachineItem MapToDomian(this ProductionPositionMachineItemDto dto)
        {
            return new ProductionPositionMachineItem()
            {
                Quantity = dto.Quantity,
                EndTime = dto.EndTime,
                RealTime = dto.RealTime,
                StartTime = dto.StartTime
            };
        }

    }
}

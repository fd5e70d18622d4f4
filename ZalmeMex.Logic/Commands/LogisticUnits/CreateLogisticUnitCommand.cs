/*
 * Request carrying the DTO for a new logistic unit. Its handler returns the new unit's id and may
 * put a default Lot on this same DTO.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class CreateLogisticUnitCommand : UserRequest<long>
    {
        public CreateLogisticUnitCommand(LogisticUnitDto logisticUnitDto)
        {
            LogisticUnitDto = logisticUnitDto;
        }

        public LogisticUnitDto LogisticUnitDto { get; set; }
    }
}

/*
 * Request that carries the id of a production document position and expects a long as its answer.
 */
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Outcomes
{
    public class CreateProductionDocumentPositionOutcomeCommand : UserRequest<long>
    {
        public CreateProductionDocumentPositionOutcomeCommand(long positionId)
        {
            PositionId = positionId;
        }
        
        public long PositionId { get; set; }
        
    }
}

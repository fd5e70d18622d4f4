/*
 * Carries the id of the movement document to update, fixed at construction, and a settable
 * replacement DTO; the request yields Unit.
 */
namespace ZalmeMex.Logic.Commands.Movements
{
    using Mediator;
    using MediatR;
    using ServiceInterfaces.MovementService;

    public class UpdateMovementDocumentCommand : UserRequest<Unit>
    {
        public UpdateMovementDocumentCommand(long id, MovementDocumentDto movementDocumentDto)
        {
            Id = id;
            MovementDocumentDto = movementDocumentDto;
        }

        public long Id { get; }
        public MovementDocumentDto MovementDocumentDto { get; set; }
    }
}

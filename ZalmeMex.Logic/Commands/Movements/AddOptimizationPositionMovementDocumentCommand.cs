/*
 * A user request that holds only the numeric id it was built with and resolves to MediatR's Unit,
 * so it yields no value.
 */
using System.ComponentModel.DataAnnotations;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Movements
{
    public class AddOptimizationPositionMovementDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public AddOptimizationPositionMovementDocumentCommand(long id)
        {
            Id = id;
        }

    }
}

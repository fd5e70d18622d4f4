/*
 * Immutable request naming by id the courier document whose outcome-label print time the handler
 * records.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier
{
    public class UpdateCourierDocumentDatePrintOutcomeLabelCommand : UserRequest<Unit>
    {
        public long Id { get; }

        public UpdateCourierDocumentDatePrintOutcomeLabelCommand(long id)
        {
            Id = id;
        }
    }
}

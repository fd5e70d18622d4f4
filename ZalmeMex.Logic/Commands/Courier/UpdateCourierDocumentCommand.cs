/*
 * Immutable request carrying a courier document DTO to update together with a weight-validation
 * flag, both set once in the constructor.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier
{
    public class UpdateCourierDocumentCommand : UserRequest<Unit>
    {
        public CourierDocumentDto Data { get; }
        public bool ValidateWeight { get; }

        public UpdateCourierDocumentCommand(CourierDocumentDto data,
                                            bool validateWeight)
        {
            Data = data;
            ValidateWeight = validateWeight;
        }
    }
}

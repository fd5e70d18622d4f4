/*
 * Request to register a courier document's packages with the postal service and send them as an
 * envelope; it returns no data.
 */
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class PreparePolishPostBoxCommand : UserRequest<Unit>
    {
        public PreparePolishPostBoxCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
}

/*
 * Names a courier document whose envelope status is refreshed from the postal service; the handler
 * writes the status back and returns no data.
 */
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier.PolishPost
{
    public class UpdatePolishPostPackageStatusCommand : UserRequest<Unit>
    {
        public UpdatePolishPostPackageStatusCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
}

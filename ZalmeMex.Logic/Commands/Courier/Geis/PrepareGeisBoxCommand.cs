/*
 * Mediator request carrying a courier document for Geis box preparation; it returns Unit, so no
 * result value.
 */
using ZalmeMex.DataModel.Courier;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
    public class PrepareGeisBoxCommand : Mediator.UserRequest<MediatR.Unit>
    {
        public PrepareGeisBoxCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
}

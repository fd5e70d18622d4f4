/*
 * Mediator request that carries the courier document to prepare a box for; it returns Unit, so the
 * caller gets no data.
 */
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier.Dhl
{
    public class PrepareDhlBoxCommand : UserRequest<Unit>
    {
        public PrepareDhlBoxCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
}

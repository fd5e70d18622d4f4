/*
 * Request that UpdatePackageStatusCommandHandler sends through the mediator for UPS-typed
 * documents, carrying the already loaded document and returning no value.
 */
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier.Ups
{
    public class UpdateUpsPackageStatusCommand : UserRequest<Unit>
    {
        public UpdateUpsPackageStatusCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
}

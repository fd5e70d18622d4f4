/*
 * Refreshes the stored status of one courier document from the Suus web service. The handler gets
 * the service address and login by sending a SuusConfigQuery through the mediator. It then calls
 * getEvents over a transport-secured basic HTTP binding for the document's tracking numbers. If
 * both the overall result and the single shipment report success, it reloads the document in a
 * unit of work and writes the latest event's description as its status. Otherwise the failing
 * report's description is raised as a WmsException.
 */
using MediatR;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Suus;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Suus
{
    public class UpdateSuusPackageStatusCommand : UserRequest<Unit>
    {
        public UpdateSuusPackageStatusCommand(CourierDocument courierDocument) { CourierDocument = courierDocument; }
        public CourierDocument CourierDocument { get; set; }
    }

    public class UpdateSuusPackageStatusCommandHandler : IRequestHandler<UpdateSuusPackageStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;



        public UpdateSuusPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;

        }

        public async Task<Unit> Handle(UpdateSuusPackageStatusCommand request, CancellationToken cancellationToken)
        {
            var suusConfigDto = await _mediator.Send(new SuusConfigQuery(), cancellationToken);

            // BasicHttpSecurityMode.Transport requires an https address, so AddressApi from the
            // stored credentials must use that scheme.
            var client = new ServicePortClient(new BasicHttpBinding() { Security = { Mode = BasicHttpSecurityMode.Transport } }, new EndpointAddress(suusConfigDto.AddressApi));

            var statusRequest = new ZalmeMex.Logic.Suus.getEventsRequest();
            statusRequest.auth = new Auth() { login = suusConfigDto.Login, password = suusConfigDto.Password };
            // Exactly one shipment is sent, which is why the reply is read at index 0 throughout.
            // The whole TrackingNumbers value becomes that shipment's number.
            statusRequest.shipments = new Shipment[1] { new Shipment() { shipmentNo = request.CourierDocument.TrackingNumbers } };

            var statusReturn = await client.getEventsAsync(statusRequest);

            // Both flags must be true before events are read; on this path the method returns from
            // inside the unit of work.
            if (statusReturn.result.success && statusReturn.shipments[0].error.success)
            {
                using (var worker = _factory.Create())
                {
                    // The document is loaded again by Id inside the unit of work, and the update
                    // is applied to that loaded entity rather than to the instance carried by the
                    // command.
                    var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);

                    // The last element of the events array is taken as the latest event; a parcel
                    // with no events yet keeps its current status.
                    if (statusReturn.shipments[0].events.Length > 0)
                    {
                        courierDocument.Statuses = statusReturn.shipments[0].events[statusReturn.shipments[0].events.Length - 1].description;
                        await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);
                    }

                    // Complete is reached even when the events array is empty, so a parcel with no
                    // events ends normally with nothing written.
                    worker.Complete();
                    return Unit.Value;
                }
            }

            // This point is reached only when at least one flag failed. The overall result is
            // checked first, so its message takes precedence over the shipment-level one.
            if (!statusReturn.result.success)
            {
                throw new WmsException(statusReturn.result.returnDesc);
            }

            if (!statusReturn.shipments[0].error.success)
            {
                throw new WmsException(statusReturn.shipments[0].error.returnDesc);
            }
            return Unit.Value;
        }
    }
}

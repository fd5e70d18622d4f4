/*
 * Refreshes one courier document's status from DHL tracking. The handler first gets the DHL
 * settings through the mediator and uses them to build credentials and a web service client. It
 * then asks DHL for tracking events for the request's tracking numbers. After the reply arrives,
 * it opens a transactional unit of work, reloads the document by id, stores the newest event's
 * status, updates the document and completes. Because the remote call happens before the unit of
 * work is opened, the transaction covers only the reload and the update.
 */
using System.Linq;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using Unit = MediatR.Unit;

namespace ZalmeMex.Logic.Commands.Courier.Dhl
{
    /// <summary>
    /// Refreshes a booked document's status from DHL tracking.
    /// </summary>
    public class UpdateDhlPackageStatusCommand : UserRequest<Unit>
    {
        public UpdateDhlPackageStatusCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }

    public class UpdateDhlPackageStatusCommandHandler : IRequestHandler<UpdateDhlPackageStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public UpdateDhlPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateDhlPackageStatusCommand request, CancellationToken cancellationToken)
        {
            // The username, password and service URL used below all come from this query's result.
            var dhlConfig = await _mediator.Send(new DhlConfigQuery(), cancellationToken);

            var authData = new AuthData
            {
                username = dhlConfig.Username,
                password = dhlConfig.Password
            };

            // The service URL from the settings is passed as the remote address together with the
            // generated endpoint configuration.
            var client = new DHL24WebapiPortClient(DHL24WebapiPortClient.EndpointConfiguration.DHL24WebapiPort, dhlConfig.ServiceUrl);
            // Uses the tracking numbers from the request's copy; a document never booked has none
            // to send.
            var response = await client.getTrackAndTraceInfoAsync(authData, request.CourierDocument.TrackingNumbers);
            // For example, with events at 09:00 carrying status A and 14:00 carrying status B, the
            // document ends up with B.
            var track = response.getTrackAndTraceInfoResult;

            using (var worker = _factory.Create(inTransaction: true))
            {
                // The document is read again inside this unit of work by the request's id. The
                // change is then made on this session's instance rather than on the object passed
                // in.
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
                
                // Keeps only the status of the newest event by timestamp; with no events the
                // status is cleared to null.
                courierDocument.Statuses = track.events.Length > 0
                    ? track.events.OrderByDescending(x => x.timestamp).FirstOrDefault()?.status
                    : null;

                // Only Statuses is changed here; the rest of the reloaded document is saved as
                // loaded.
                await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);

                worker.Complete();
                return Unit.Value;
            }
        }
    }
}

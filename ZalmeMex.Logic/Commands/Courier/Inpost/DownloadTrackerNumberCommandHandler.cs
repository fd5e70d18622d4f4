/*
 * Fetches an InPost shipment by the InPostId stored on a courier document. Once InPost has
 * assigned a tracking number, it copies that number and the shipment status onto the document and
 * all its packages. The config from InpostConfigQuery builds the REST client before the unit of
 * work opens. The document is loaded inside the unit of work, so the package and document updates
 * go through one session and are completed together.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier.Inpost
{
    /// <summary>
    /// Reads the shipment back from InPost and stores its tracking number on the document and
    /// its packages; while InPost has not assigned one yet, nothing is changed.
    /// </summary>
    public class DownloadTrackerNumberCommandHandler : IRequestHandler<DownloadTrackerNumberCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public DownloadTrackerNumberCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(DownloadTrackerNumberCommand request, CancellationToken cancellationToken)
        {
            var config = await _mediator.Send(new InpostConfigQuery(), cancellationToken);

            using (var worker = _factory.Create())
            {
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocumentId);
                // Checked before any HTTP call: without an InPostId there is no shipment to ask
                // for, and the error is the generic RequestFailed one.
                if (string.IsNullOrEmpty(courierDocument.InPostId))
                {
                    throw new WmsException(ErrorMessages.RequestFailed);
                }

                var client = Client.GetInpostClient(config);
                var response = await client.ExecuteAsync(new RestRequest($"v1/shipments/{courierDocument.InPostId}", Method.GET), cancellationToken);
                if (!response.IsSuccessful)
                {
                    // The response body is appended so the message carries InPost's own error
                    // text.
                    throw new WmsException(ErrorMessages.RequestFailed + response.Content);
                }

                var shipment = JObject.Parse(response.Content);
                var trackingNumber = shipment.Value<string>("tracking_number");
                // Value<string> gives null both when the key is missing and when its value is
                // null; the early return comes before worker.Complete(), so no field has been set
                // and nothing is completed.
                if (string.IsNullOrEmpty(trackingNumber))
                {
                    return Unit.Value;
                }

                // One InPost shipment has one tracking number, shared by all its packages.
                courierDocument.TrackingNumbers = trackingNumber;
                courierDocument.Statuses = shipment.Value<string>("status");
                foreach (var package in courierDocument.Packages)
                {
                    package.TrackingNumber = trackingNumber;
                    // Packages are written through the worker's session directly, in the same unit
                    // of work as the document update below.
                    await worker.Session.UpdateAsync(package, cancellationToken);
                }

                // The document is updated after its packages, and Complete runs only once all of
                // them succeeded.
                await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}

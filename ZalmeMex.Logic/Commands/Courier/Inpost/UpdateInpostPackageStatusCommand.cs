/*
 * Refreshes the stored status of an InPost shipment. The command carries a CourierDocument. The
 * handler sends two kinds of mediator request: one for the InPost configuration, and one for a
 * tracking-number download when none is stored. It then reads the shipment over REST and copies
 * the returned status onto the document and its packages inside a single unit of work. The InPost
 * id check, the tracking-number fetch and the HTTP call must all succeed before anything is
 * written.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Courier.Inpost
{
    public class UpdateInpostPackageStatusCommand : UserRequest<Unit>
    {
        public UpdateInpostPackageStatusCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }

    /// <summary>
    /// Reads the shipment's current status from InPost and writes it to the document and every
    /// package; a missing tracking number is fetched first.
    /// </summary>
    public class UpdateInpostPackageStatusCommandHandler : IRequestHandler<UpdateInpostPackageStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public UpdateInpostPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateInpostPackageStatusCommand request, CancellationToken cancellationToken)
        {
            // The configuration is fetched before the id check, so a document without InPostId
            // still costs one config query before the throw.
            var config = await _mediator.Send(new InpostConfigQuery(), cancellationToken);

            // A null or empty InPostId stops the call before any HTTP request or database write.
            if (string.IsNullOrEmpty(request.CourierDocument.InPostId))
            {
                throw new WmsException(ErrorMessages.RequestFailed);
            }

            if (string.IsNullOrEmpty(request.CourierDocument.TrackingNumbers))
            {
                // This runs before the status read, and an exception from it propagates before any
                // status is written.
                await _mediator.Send(new DownloadTrackerNumberCommand(request.CourierDocument.Id), cancellationToken);
            }

            var client = Client.GetInpostClient(config);
            var response = await client.ExecuteAsync(new RestRequest($"v1/shipments/{request.CourierDocument.InPostId}", Method.GET), cancellationToken);
            if (!response.IsSuccessful)
            {
                // The raw response body is appended directly after the RequestFailed text, with no
                // separator.
                throw new WmsException(ErrorMessages.RequestFailed + response.Content);
            }

            // If the body has no "status" key, Value<string> yields null, and that null is then
            // written to every package and to the document; a body that is not JSON makes Parse
            // throw before the session opens.
            var status = JObject.Parse(response.Content).Value<string>("status");

            using (var worker = _factory.Create())
            {
                // The document is reloaded in a writable session so the status changes are saved.
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
                // A document with no packages skips the loop and only gets Statuses set.
                foreach (var package in courierDocument.Packages)
                {
                    package.Status = status;
                    await worker.Session.UpdateAsync(package, cancellationToken);
                }
                courierDocument.Statuses = status;
                await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);
                // Complete is reached only after every update succeeds; an exception before it
                // skips Complete, and the using block still disposes the worker.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}

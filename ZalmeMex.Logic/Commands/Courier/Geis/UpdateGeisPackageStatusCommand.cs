/*
 * Refreshes the tracking statuses of a courier document's packages from the Geis SOAP service. The
 * handler fetches the Geis configuration through the mediator, sends one ShipmentStatus request
 * listing every package tracking number, and maps each returned status onto matching packages and
 * onto the document's Statuses text. These changes are made on the passed-in entities inside a
 * first unit of work, then written in a second one that updates each package and the document
 * before completing.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Courier.Geis.Client;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
    public class UpdateGeisPackageStatusCommand : UserRequest<Unit>
    {
        public UpdateGeisPackageStatusCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }

    internal class UpdateGeisPackageStatusCommandHandler : IRequestHandler<UpdateGeisPackageStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public UpdateGeisPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateGeisPackageStatusCommand request, CancellationToken cancellationToken)
        {
            // Configuration is read before any unit of work opens; its ServiceUrl, language,
            // customer code and password feed the SOAP client and the request header.
            var settings = await _mediator.Send(new GeisConfigQuery(), cancellationToken);

            using (var worker = _factory.Create(true))
            {
                var courierDocument = request.CourierDocument;

                // create soap client
                var soapClient = new GServiceClient(GServiceClient.EndpointConfiguration.BasicHttpBinding_IGService, settings.ServiceUrl);

                // query the shipment statuses
                var result = await soapClient.ShipmentStatusAsync(new RequestOfShipmentStatusRequestHUsxwOXq()
                {
                    Header = new RequestHeader()
                    {
                        Language = settings.LanguageCommunication,
                        CustomerCode = settings.CustomerCode,
                        Password = settings.Password,
                    },
                    RequestObject = new ShipmentStatusRequest()
                    {
                        ShipmentsNumbers = courierDocument.Packages.Select(x => new ShipmentStatusItem{ ShipmentNumber = x.TrackingNumber}).ToList(),
                    }
                });

                // Any status other than Processed throws a WmsException with the error code,
                // message and serialized request object, and the second unit of work is then never
                // reached.
                if (result.Status != ResponseStatus.Processed)
                {
                    throw new WmsException($"{result.ErrorCode} - {result.ErrorMessage}\n{Newtonsoft.Json.JsonConvert.SerializeObject(result.Request.RequestObject)}");
                }

                // Statuses is rebuilt on each call, and String.Join puts a space before every
                // code: codes A then B give "" -> " A" -> " A B".
                courierDocument.Statuses = "";
                foreach (var statusResponse in result.ResponseObject)
                {
                    courierDocument.Statuses = String.Join(" ", courierDocument.Statuses, statusResponse.StatusCode);
                    // Every package with that tracking number gets the same text; packages with no
                    // matching response keep their previous Status.
                    foreach (var package in courierDocument.Packages.Where(x => x.TrackingNumber == statusResponse.ShipmentNumber))
                    {
                        package.Status = $"{statusResponse.StatusCode} - {statusResponse.StatusName}";
                    }
                }
            }

            // Each package is updated whether or not its status changed, then the document, and
            // Complete runs only after all updates succeed.
            using (var worker = _factory.Create(false))
            {
                foreach (var package in request.CourierDocument.Packages)
                {
                    await worker.Session.UpdateAsync(package, cancellationToken);
                }
                await _courierDocumentRepository.UpdateAsync(request.CourierDocument, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}

/*
 * Refreshes the tracking status of each package on a courier document from DPD and stores a
 * combined status on the document. After loading the DPD configuration through the mediator, it
 * asks the events service for only the last event of each package that has a tracking number. It
 * writes that event's description to the package and gathers the distinct statuses into a
 * space-separated summary. The summary is saved to the document before the unit of work is
 * completed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Courier.Dpd
{
    public class UpdateDpdPackageStatusCommand : UserRequest<MediatR.Unit>
    {
        public UpdateDpdPackageStatusCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }

    internal class UpdateDpdPackageStatusCommandHandler : IRequestHandler<UpdateDpdPackageStatusCommand, MediatR.Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;

        public UpdateDpdPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator)
        {
            _factory = factory;
            _mediator = mediator;
        }
        public async Task<MediatR.Unit> Handle(UpdateDpdPackageStatusCommand request, CancellationToken cancellationToken)
        {
            var config = await _mediator.Send(new DpdConfigQuery(), cancellationToken);
            using (var worker = _factory.Create())
            {
                var document = request.CourierDocument;
                if (document == null)
                {
                    throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, request.CourierDocument.Number);
                }

                var trackingClient = Client.GetDpdStatusClient(config);
                var authData = new authDataV1 { login = config.User, password = config.Password };
                var summaryStatus = String.Empty;
                foreach (var courierPackage in document.Packages)
                {
                    // Packages without a tracking number are skipped and keep their previous
                    // status.
                    if (!String.IsNullOrEmpty(courierPackage.TrackingNumber))
                    {
                        var res = await trackingClient.getEventsForWaybillV1Async(courierPackage.TrackingNumber, eventsSelectTypeEnum.ONLY_LAST, "PL", authData);
                        var courierPackageDto = res.@return;
                        // If the service returns no event list, the status becomes empty.
                        // Otherwise the description of the first event in the list is used.
                        courierPackage.Status = courierPackageDto.eventsList != null ? courierPackageDto.eventsList[0].description : String.Empty;
                        await worker.Session.UpdateAsync(courierPackage, cancellationToken);

                        // Contains is a substring check, so a status that is already present, or
                        // that is part of another status, is not added again. For example,
                        // "Delivered" on two packages gives "Delivered ". An empty status is never
                        // appended.
                        if (!summaryStatus.Contains(courierPackage.Status))
                        {
                            summaryStatus = summaryStatus + courierPackage.Status + " ";
                        }
                    }
                }
                document.Statuses = summaryStatus.Trim();
                await worker.Session.UpdateAsync(document, cancellationToken);
                worker.Complete();
            }
            return new Unit();
        }
    }
}

/*
 * Runs a batch status refresh over recent courier documents, reporting progress and errors through
 * an optional process reporter. The handler first reads, in its own unit of work, the documents
 * added within the configured number of days whose status is not one of the configured finish
 * statuses, and maps them to DTOs. It then walks those DTOs outside that unit of work. Depending
 * on two config flags, it sends a courier-provider status update and an income-and-shipping status
 * update for each document through the mediator. A failure in one update is reported and does not
 * stop the batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Logging;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Logic.Commands.Courier
{
    public class UpdateMultiplePackageStatusCommand : UserRequest<Unit>
    {
        /// <summary>
        /// May be null; every report call below is skipped when it is.
        /// </summary>
        public IProcessReporter ProcessReporter { get; set; }

        public WorkerConfigCourierDocumentsUpdateDto Config { get; set; }
    }

    public class UpdateMultiplePackageStatusCommandHandler : IRequestHandler<UpdateMultiplePackageStatusCommand, Unit>
    {
        private readonly IMediator _mediator;

        private readonly UnitOfWorkFactory _factory;

        public UpdateMultiplePackageStatusCommandHandler(IMediator mediator,
            UnitOfWorkFactory factory)
        {
            _mediator = mediator;
            _factory = factory;
        }

        public async Task<Unit> Handle(UpdateMultiplePackageStatusCommand request, CancellationToken cancellationToken)
        {
            if(request.ProcessReporter != null)
                await request.ProcessReporter?.ReportProgress(ErrorMessages.BeginningOfUpdatingTheStatusOfCourierDocuments);

            var courierDocuments = new List<ServiceInterfaces.CourierService.CourierDocumentDto>();

            using (var worker = _factory.Create(true, false))
            {
                // DateTime.Today is midnight local time, so with Days = 7 a document added any
                // time from midnight seven days ago onward is included.
                foreach (var courierDocument in worker.Session.Query<DataModel.Courier.CourierDocument>().Where(x => x.DateAdded >= DateTime.Today.AddDays(-request.Config.Days)))
                {
                    // The finish-status setting is a semicolon-separated list matched exactly
                    // against the whole Statuses value: with "Delivered;Returned", a document
                    // whose Statuses is "Delivered" is left out.
                    if (!request.Config.StatusesFromCourierProviderFinishStatuses.Split(';').Contains(courierDocument.Statuses))
                    {
                        courierDocuments.Add(CourierDocumentMapper.MapToDto(courierDocument, new ServiceInterfaces.CourierService.CourierDocumentFilterDto() { FetchAll = false }));
                    }
                }
            }

            if (request.ProcessReporter != null)
                await request.ProcessReporter?.ReportProgress(string.Format(Messages._0DocumentsDownloaded, courierDocuments.Count));

            foreach (var courierDocumentDto in courierDocuments)
            {
                if (request.Config.StatusesFromCourierProvider)
                {
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter?.ReportProgress(string.Format(Messages.UpdatesCourierStatusFor0, courierDocumentDto.Number));
                    // Only documents with a known courier type and no parent number get a provider
                    // update.
                    if (courierDocumentDto.CourierType != CourierTypeEnum.Unknown && string.IsNullOrEmpty(courierDocumentDto.ParentNumber))
                    {
                        Exception ex = null;
                        // The exception is captured so that the loop goes on with the next
                        // document; without a reporter it is dropped with no trace.
                        try
                        {
                            await _mediator.Send(new UpdatePackageStatusCommand(courierDocumentDto.Id), cancellationToken);
                        }
                        catch(Exception e)
                        {
                            ex = e;
                        }
                        if(ex != null && request.ProcessReporter != null)
                            await request.ProcessReporter?.ReportError(string.Format(ErrorMessages.CourierStatusUpdateErrorFor01, courierDocumentDto.Number, ex.Message));
                    }
                }
                // This update is independent of the provider flag and runs for every listed
                // document, whatever its courier type or parent number.
                if (request.Config.StatusesIncomeAndShipping)
                {
                    if (request.ProcessReporter != null)
                        await request.ProcessReporter?.ReportProgress(string.Format(Messages.UpdatesInteriorIncomeShippingsStatusFor0, courierDocumentDto.Number));
                    Exception ex = null;
                    try
                    {
                        await _mediator.Send(new CourierUpdateIncomeAndShippingStatusCommand(courierDocumentDto.Id), cancellationToken);
                    }
                    catch (Exception e)
                    {
                        ex = e;
                    }
                    if (ex != null && request.ProcessReporter != null)
                        await request.ProcessReporter?.ReportError(string.Format(ErrorMessages.ErrorUpdateInteriorIncomeShippingsStatusFor01, courierDocumentDto.Number, ex.Message));
                }
            }

            if (request.ProcessReporter != null)
                await request.ProcessReporter?.ReportProgress(Messages.UpdatingTheStatusOfCourierDocumentsHasBeenCompleted);

            return Unit.Value;
        }
    }
}

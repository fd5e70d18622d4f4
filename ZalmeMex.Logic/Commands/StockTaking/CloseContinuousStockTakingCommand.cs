/*
 * Closes a continuous stocktaking document and stamps each counted material with the date it was
 * last stock-taken, all inside one unit of work. Handle loads the document, marks it Booked, then
 * queries the counted records under its positions and groups them by material reference. For each
 * group it updates that material's DateLastStockTaken. It reports progress on the request's
 * ProgressChannel as it goes, and calls OnCompleted after the unit of work is disposed.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Resources;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    /// <summary>
    /// The handler reads Id to find the document and expects ProgressChannel to be set before
    /// Handle runs, since it calls OnNext and OnCompleted on it.
    /// </summary>
    public class CloseContinuousStockTakingCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public CloseContinuousStockTakingCommand(long id)
        {
            Id = id;
        }

        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }

        public long Id { get; }


    }

    internal class CloseContinuousStockTakingCommandHandler : IRequestHandler<CloseContinuousStockTakingCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly ContinuousStockTakingDocumentRepository _continuousStockTakingDocumentRepository;
        /// <summary>
        /// Holds the last percentage sent. It starts at 0, and later notifications are compared
        /// against it.
        /// </summary>
        private int _progress;

        public CloseContinuousStockTakingCommandHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, ContinuousStockTakingDocumentRepository continuousStockTakingDocumentRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _continuousStockTakingDocumentRepository = continuousStockTakingDocumentRepository;
        }

        public async Task<Unit> Handle(CloseContinuousStockTakingCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                ContinuousStockTakingDocument document = await _continuousStockTakingDocumentRepository.GetAsync(request.Id, cancellationToken);

                // Only a document still in the ToDo status it is opened with can be closed; any
                // other status is rejected before anything is changed.
                if (document.Status != StockTakingElementStatus.ToDo)
                {
                    throw new WmsException(string.Format(ErrorMessages.YouCannotCloseAdocumentWithaStatusOtherThan0, EnumHelper.ToDescription(StockTakingElementStatus.ToDo)));
                }
                // The status change and the material updates below go through the same session, so
                // they are completed together at the end of the block.
                document.Status = StockTakingElementStatus.Booked;
                await worker.Session.UpdateAsync(document, cancellationToken);

                // Only records that have an OperationDate are selected. The query is deferred, so
                // each Count() and the GroupBy below run it against the session.
                IQueryable<ContinuousStockTaking> positions = worker.Session.Query<ContinuousStockTaking>()
                    .Where(x => x.OperationDate.HasValue && x.ContinuousStockTakingPosition.ContinuousStockTakingDocument == document);
                request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(Messages.Found0LogisticUnitsMeetingCriteria, positions.Count()), _progress));

                int counter = 0;

                // If no records match, the body never runs, so the division by Count() at the
                // percentage line cannot divide by zero.
                foreach (var materialGroup in positions.GroupBy(x => x.MaterialReference))
                {
                    // The counter advances by the group size, so progress counts records, not
                    // materials.
                    counter += materialGroup.Count();
                    Material material = await _materialRepository.FindByReferenceAsync(materialGroup.Key);
                    // This takes the newest date in the group: records dated 3 May and 7 May give
                    // 7 May.
                    material.DateLastStockTaken = materialGroup.OrderByDescending(x => x.OperationDate).First().OperationDate;
                    await worker.Session.UpdateAsync(material, cancellationToken);
                    // Worked example with 40 records: a first group of 3 gives 3 * 100 / 40 = 7,
                    // which differs from 0, so a notification with empty text is sent. A group of
                    // 7 then brings the counter to 10 and the percentage to 25, and this
                    // notification carries text. Because the counter jumps by group size, it can
                    // pass a multiple of 10 without landing on it.
                    var percent = counter * 100 / positions.Count();
                    if (_progress != percent || counter % 10 == 0)
                    {
                        _progress = percent;
                        string text = "";
                        if (counter % 10 == 0)
                        {
                            text = string.Format(Messages._0LogisticUnitsAlreadyProcessed, counter, percent);
                        }
                        request.ProgressChannel.OnNext(new BaseProgressNotification(text, percent));
                    }
                }
                // This call is reached only after every material has been updated. An exception
                // before it leaves the using block without calling it.
                worker.Complete();
            }
            request.ProgressChannel.OnCompleted();

            return Unit.Value;

        }

    }
}

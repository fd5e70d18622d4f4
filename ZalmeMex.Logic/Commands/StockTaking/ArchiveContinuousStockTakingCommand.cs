/*
 * Archives a booked continuous stock taking. It loads the selected positions through a MediatR
 * query, in batches of at most 2000 ids, and marks the document Archived. It then copies the
 * positions into new archival documents, one per external warehouse. Progress goes to the
 * request's observer channel while positions are written, and a final 100 and OnCompleted follow
 * once the unit of work has been completed and disposed. An instance field keeps the last reported
 * percentage so that repeated values can be suppressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MediatR;
using NHibernate;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.StockTaking;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Logic.Helpers.Stocktakings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    /// <summary>
    /// The handler calls OnNext and OnCompleted on ProgressChannel, so the sender assigns it before
    /// sending the command.
    /// </summary>
    public class ArchiveContinuousStockTakingCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public ArchiveContinuousStockTakingCommand(long id, ICollection<long> positionsId)
        {
            Id = id;
            PositionsId = positionsId;
        }

        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }

        public long Id { get; }

        /// <summary>
        /// Ids of the positions to archive; their count decides whether they are fetched in one
        /// query or in batches.
        /// </summary>
        public ICollection<long> PositionsId { get; }
    }

    internal class ArchiveContinuousStockTakingCommandHandler : IRequestHandler<ArchiveContinuousStockTakingCommand, Unit>
    {
        private readonly IMediator _mediator;
        private readonly UnitOfWorkFactory _factory;
        private readonly ContinuousStockTakingDocumentRepository _continuousStockTakingDocumentRepository;
        /// <summary>
        /// Last percentage sent on the progress channel; a new notification is sent when the
        /// whole-number percentage differs from it, or on every tenth position.
        /// </summary>
        private int _progress;

        public ArchiveContinuousStockTakingCommandHandler(IMediator mediator, UnitOfWorkFactory factory, ContinuousStockTakingDocumentRepository continuousStockTakingDocumentRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _continuousStockTakingDocumentRepository = continuousStockTakingDocumentRepository;
        }

        public async Task<Unit> Handle(ArchiveContinuousStockTakingCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                ContinuousStockTakingDocument document = await _continuousStockTakingDocumentRepository.GetAsync(request.Id, cancellationToken);

                List<ContinuousStockTakingPositionDto> positions;

                // Up to 2000 ids are fetched in one query, and PageSize int.MaxValue returns all
                // matches on a single page.
                if (request.PositionsId.Count <= 2000)
                {
                    positions = (await _mediator.Send(new ContinuousStockTakingPositionsQuery(request.Id, new ContinuousStockTakingPositionFilterDto
                    {
                        PageSize = int.MaxValue,
                        IncludeAllId = false,
                        IdList = request.PositionsId.ToList(),
                        FetchCurrentQuantity = true,
                        FetchExternalWarehouse = true
                    }), cancellationToken)).Items.ToList();
                }
                else
                {
                    positions = new List<ContinuousStockTakingPositionDto>();
                    // The bound is a floating-point division, so the loop runs ceil(Count / 2000)
                    // times. For example, 4500 ids give 2.25, so i takes 0, 1 and 2 and fetches
                    // ids 0–1999, 2000–3999 and 4000–4499.
                    for (int i = 0; i < request.PositionsId.Count / 2000.0; i++)
                    {
                        positions.AddRange((await _mediator.Send(new ContinuousStockTakingPositionsQuery(request.Id, new ContinuousStockTakingPositionFilterDto
                        {
                            PageSize = int.MaxValue,
                            IncludeAllId = false,
                            IdList = request.PositionsId.Skip(i * 2000).Take(2000).ToList(),
                            FetchCurrentQuantity = true,
                            FetchExternalWarehouse = true
                        }), cancellationToken)).Items);
                    }
                }


                // The status is checked only after the positions have been loaded; any other
                // status than Booked (closed) aborts before anything is changed.
                if (document.Status != StockTakingElementStatus.Booked)
                    throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.ADocumentWithAStatusOtherThan0CannotBeCopiedToTheArchive, StockTakingElementStatus.Booked.ToDescription()));

                // The status change goes through the same session as the archival rows saved
                // below, inside one unit of work.
                document.Status = StockTakingElementStatus.Archived;
                await worker.Session.UpdateAsync(document, cancellationToken);

                // The first notification reports how many positions were loaded, with the current
                // stored percentage.
                request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(Messages.Found0LogisticUnitsMeetingCriteria, positions.Count), _progress));

                //stock on external warehouse are different stock takings
                var counter = 0;
                // Positions with no external warehouse form one group with a null key, whose
                // archival document keeps the name that CreateArchivalDocument gives it.
                foreach (var warehouseGroup in positions.GroupBy(x => x.ExternalWarehouse))
                {
                    cancellationToken.ThrowIfCancellationRequested();

                    var archivalDocument = StocktakingHelper.CreateArchivalDocument(document);
                    if (warehouseGroup.Key != null)
                    {
                        // For a warehouse group, "/" and the warehouse reference are appended to
                        // the name; a name N with reference R becomes N/R.
                        archivalDocument.Name += "/" + warehouseGroup.Key.Reference;
                        archivalDocument.ExternalWarehouseReference = warehouseGroup.Key.Reference;
                    }
                    // Each archival document is saved before its positions, which are created
                    // pointing at it.
                    await worker.Session.SaveAsync(archivalDocument, cancellationToken);
                    foreach (var position in warehouseGroup)
                    {
                        cancellationToken.ThrowIfCancellationRequested();

                        counter++;

                        var archivalPosition = StocktakingHelper.CreateArchivalDocumentPosition(position, archivalDocument);
                        await worker.Session.SaveAsync(archivalPosition, cancellationToken);

                        // Progress counts across all groups, not the current one, and integer
                        // division floors it. For example, 7 of 30 positions gives 23.
                        // positions.Count is at least 1 here, because this line runs only for a
                        // loaded position.
                        var currentProgress = counter * 100 / positions.Count;
                        // With 1000 positions, counter 5 gives 0%, equal to the stored value and
                        // not a tenth, so nothing is sent. Counter 10 gives 1% and sends a
                        // notification with text. Only the tenth-position notifications carry
                        // text; the others carry just the percentage.
                        if (_progress != currentProgress || counter % 10 == 0)
                        {
                            _progress = currentProgress;
                            string text = "";
                            if (counter % 10 == 0)
                            {
                                text = string.Format(ZalmeMex.Resources.Messages._0LogisticUnitsAlreadyProcessed, counter, currentProgress);
                            }
                            request.ProgressChannel.OnNext(new BaseProgressNotification(text, currentProgress));
                        }
                    }
                }

                worker.Complete();
            }

            // Sent after the using block, so the final 100 follows disposal of the unit of work.
            // An exception inside the block skips both this and OnCompleted.
            request.ProgressChannel.OnNext(new BaseProgressNotification("", 100));
            request.ProgressChannel.OnCompleted();
            return Unit.Value;
        }
    }
}

/*
 * Closes a regular stocktaking document by validating it, archiving it and its positions, and then
 * deleting the live records. Handle loads the document and its positions. It passes both to
 * CheckIfDocumentShouldBeClosed, which returns every rule that failed, or null if none did. Any
 * failure is sent to the progress observer as an error and then thrown. Otherwise the document and
 * each position are marked Booked and copied into archival entities, the live positions and
 * document are deleted, and progress is reported per position before a final 100% notification and
 * OnCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.DataModel.StockTaking.Archive;
using ZalmeMex.Logic.Helpers.Stocktakings;
using ZalmeMex.Logic.Repositories.StockTaking.Archive;
using ZalmeMex.Common.Enums.StockTaking;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Resources;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    public class CloseStockTakingCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {
        public CloseStockTakingCommand(long id)
        {
            Id = id;
        }

        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }

        public long Id { get; }
    }

    internal class CloseStockTakingCommandHandler : IRequestHandler<CloseStockTakingCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly ArchivalStockTakingDocumentRepository _archivalStockTakingDocumentRepository;
        private readonly ArchivalStockTakingDocumentPositionRepository _archivalStockTakingDocumentPositionRepository;

        public CloseStockTakingCommandHandler(UnitOfWorkFactory factory, StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository, StockTakingDocumentRepository stockTakingDocumentRepository, ArchivalStockTakingDocumentRepository archivalStockTakingDocumentRepository, ArchivalStockTakingDocumentPositionRepository archivalStockTakingDocumentPositionRepository)
        {
            _factory = factory;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _archivalStockTakingDocumentRepository = archivalStockTakingDocumentRepository;
            _archivalStockTakingDocumentPositionRepository = archivalStockTakingDocumentPositionRepository;
        }

        public async Task<Unit> Handle(CloseStockTakingCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                StockTakingDocument document = await _stockTakingDocumentRepository.LoadAsync(request.Id, cancellationToken);

                // The four flags are passed through to the repository as they are. The returned
                // collection is both validated and later iterated for archiving.
                var positions = await _stockTakingDocumentPositionRepository.FindPositionsOfDocumentAsync(document, true, true, true, false, cancellationToken);

                var errorMessages = CheckIfDocumentShouldBeClosed(document, positions);

                // The helper returns null rather than an empty list when nothing failed, so both
                // cases mean the document can be closed.
                if (errorMessages != null && errorMessages.Count > 0)
                {
                    // Each failed rule becomes one line, so a document that is not Paused and
                    // still has 2 unbooked positions produces a two-line message.
                    WmsException exception = new WmsException(string.Join("\n", errorMessages));
                    // The observer receives the same exception through OnError before it
                    // propagates to the caller.
                    request.ProgressChannel.OnError(exception);
                    throw exception;
                }

                // This check runs after validation, so a closed document reports the status
                // messages first, because Closed is not Paused.
                if (document.Status == StockTakingElementStatus.Closed)
                {
                    throw new WmsException(ErrorMessages.Document0HasBeenAlreadyClosed, document.Name);
                }

                // The closing date and Booked status are set before CreateArchivalDocument
                // receives the document.
                document.ClosingDate = DateTime.Now;
                document.Status = StockTakingElementStatus.Booked;

                ArchivalStockTakingDocument archivalDocument = StocktakingHelper.CreateArchivalDocument(document);
                // The archival document is saved before the loop because each archival position is
                // created with a reference to it.
                await _archivalStockTakingDocumentRepository.SaveAsync(archivalDocument, cancellationToken);

                int counter = 0;

                foreach (StockTakingDocumentPosition position in positions)
                {
                    // Cancellation is checked once per position. Throwing here leaves the block
                    // without reaching Complete.
                    cancellationToken.ThrowIfCancellationRequested();

                    counter++;

                    // The Booked status is set before the archival copy of the position is created
                    // from it.
                    position.Status = StockTakingElementStatus.Booked;

                    ArchivalStockTakingDocumentPosition archivalPosition =
                        StocktakingHelper.CreateArchivalDocumentPosition(position, archivalDocument);

                    await _archivalStockTakingDocumentPositionRepository.SaveAsync(archivalPosition, cancellationToken);


                    // The live position is deleted only after its archival copy has been saved.
                    await _stockTakingDocumentPositionRepository.DeleteAsync(position, cancellationToken);

                    // The divisor is document.Positions.Count, not the fetched positions
                    // collection. With 40 positions, the 10th position gives 10 * 100 / 40 = 25.
                    int percentile = counter * 100 / document.Positions.Count;

                    BaseProgressNotification notification = new BaseProgressNotification(null, percentile);
                    // Text is attached only on every 10th position. All other notifications carry
                    // a null text and only the percentage.
                    if (counter % 10 == 0)
                    {
                        notification.Text = string.Format(Messages._0LogisticUnitsBooked, counter, percentile);
                    }
                    request.ProgressChannel.OnNext(notification);
                }
                // The document is deleted after all of its positions.
                await _stockTakingDocumentRepository.DeleteAsync(document, cancellationToken);

                worker.Complete();
                // The final notification always reports 100 together with the number of positions
                // processed.
                request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(Messages._0LogisticUnitArchieved, counter, 100), 100));
                request.ProgressChannel.OnCompleted();
            }
            return Unit.Value;
        }

        /// <summary>
        /// All three rules are evaluated, so the caller gets every problem at once rather than only
        /// the first. The checks run inside a separate unit of work created with the flags (true,
        /// false).
        /// </summary>
        private List<string> CheckIfDocumentShouldBeClosed(StockTakingDocument document, ICollection<StockTakingDocumentPosition> positions)
        {
            List<string> errorMessages = new List<string>();
            using (UnitOfWorkItem worker = _factory.Create(true, false))
            {
                // A document can be closed only from the Paused status.
                if (document.Status != StockTakingElementStatus.Paused)
                {
                    errorMessages.Add(string.Format(Messages.DocumentStatusIsDiffrentThan0, EnumHelper.ToDescription(StockTakingElementStatus.Paused)));
                }
                // A booking that has started but has no end date blocks closing. A document whose
                // booking never started passes this rule.
                if (document.BookingStartDate.HasValue)
                {
                    if (document.BookingEndDate == null)
                    {
                        errorMessages.Add(Messages.BookingProcessIsStillInProgress);
                    }
                }

                // Any position not in the Paused status is counted. For example, 2 such positions
                // out of 50 add a message reporting 2.
                int notBooked = positions.Count(p => p.Status != StockTakingElementStatus.Paused);

                if (notBooked > 0)
                {
                    errorMessages.Add(string.Format(Messages.ThereIs0NotBookedPositions, notBooked));
                }
            }
            return errorMessages.Count > 0 ? errorMessages : null;
        }

    }
}

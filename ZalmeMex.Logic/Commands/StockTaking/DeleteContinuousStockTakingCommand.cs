/*
 * Deletes a continuous stocktaking document together with its positions and the counted records
 * under each position. Handle loads the document, its positions and the full set of counted
 * records, all within one unit of work. For each position it deletes the matching records and then
 * the position. It reports progress scaled to 90%, then deletes the document, completes the unit
 * of work, and sends 100% and OnCompleted once the block has ended.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    public class DeleteContinuousStockTakingCommand : UserRequest<Unit>, IProgressReportingRequest<BaseProgressNotification>
    {

        public DeleteContinuousStockTakingCommand(long id)
        {
            Id = id;
        }

        public long Id { get; }
        public IObserver<BaseProgressNotification> ProgressChannel { get; set; }
    }

    internal class DeleteContinuousStockTakingCommandHandler : IRequestHandler<DeleteContinuousStockTakingCommand, Unit>
    {

        private readonly UnitOfWorkFactory _factory;
        private readonly ContinuousStockTakingDocumentRepository _continuousStockTakingDocumentRepository;
        private readonly ContinuousStockTakingPositionRepository _continuousStockTakingPositionRepository;
        private readonly ContinuousStockTakingRepository _continuousStockTakingRepository;
        /// <summary>
        /// Holds the last percentage sent. It starts at 0, so a step that still rounds to 0 sends
        /// no notification.
        /// </summary>
        private int _percent;

        public DeleteContinuousStockTakingCommandHandler(UnitOfWorkFactory factory, ContinuousStockTakingDocumentRepository continuousStockTakingDocumentRepository, ContinuousStockTakingPositionRepository continuousStockTakingPositionRepository, ContinuousStockTakingRepository continuousStockTakingRepository)
        {
            _factory = factory;
            _continuousStockTakingDocumentRepository = continuousStockTakingDocumentRepository;
            _continuousStockTakingPositionRepository = continuousStockTakingPositionRepository;
            _continuousStockTakingRepository = continuousStockTakingRepository;
        }

        public async Task<Unit> Handle(DeleteContinuousStockTakingCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                var document = await _continuousStockTakingDocumentRepository.GetAsync(request.Id, cancellationToken);

                var positions = _continuousStockTakingPositionRepository.FindByDocument(document, null);

                // All counted records are fetched once and then filtered per position with Where,
                // rather than queried separately for each position.
                var allItems = _continuousStockTakingRepository.FindAll();
                var counter = 0;

                foreach (var position in positions)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // A position's records are deleted before the position itself, because each
                    // record refers to its position.
                    foreach (var item in allItems.Where(x => x.ContinuousStockTakingPosition == position))
                    {
                        await _continuousStockTakingRepository.DeleteAsync(item, cancellationToken);
                    }

                    await _continuousStockTakingPositionRepository.DeleteAsync(position, cancellationToken);
                    // The loop only ever reaches 90: with 3 positions the steps are 30, 60 and 90.
                    // With 200 positions, the first position gives 90 / 200 = 0, so no
                    // notification is sent until the percentage changes.
                    var percent = ++counter * 90 / positions.Count();
                    if (percent != _percent)
                    {
                        _percent = percent;
                        request.ProgressChannel.OnNext(new BaseProgressNotification(null, _percent));
                    }
                }
                // If there are no positions, this notice is sent with a percentage of 0.
                request.ProgressChannel.OnNext(new BaseProgressNotification(Messages.Please_wait,_percent));

                await _continuousStockTakingDocumentRepository.DeleteAsync(document, cancellationToken);
                worker.Complete();

            }

            // The 100% notification and OnCompleted are sent only after the unit of work is
            // disposed. They are skipped if anything above throws.
            request.ProgressChannel.OnNext(new BaseProgressNotification("",100));
            request.ProgressChannel.OnCompleted();

            return Unit.Value;

        }

    }
}

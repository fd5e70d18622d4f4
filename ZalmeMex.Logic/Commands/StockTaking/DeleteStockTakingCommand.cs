/*
 * Deletes a regular stocktaking document and its positions, unblocking each position's logistic
 * unit first. All of this happens inside one unit of work, with cancellation checked before each
 * position. The document is deleted last, and no progress is reported.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.StockTaking;
using System.Collections.Generic;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    /// <summary>
    /// Carries only the id of the document. Unlike the other stocktaking commands, it has no
    /// progress channel.
    /// </summary>
    public class DeleteStockTakingCommand : UserRequest<Unit>
    {
        public DeleteStockTakingCommand(long id)
        {
            Id = id;
        }

        public long Id { get; }
    }

    internal class DeleteStockTakingCommandHandler : IRequestHandler<DeleteStockTakingCommand, Unit>
    {

        private readonly UnitOfWorkFactory _factory;
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly StockTakingDocumentPositionRepository _stockTakingDocumentPositionRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;



        public DeleteStockTakingCommandHandler(UnitOfWorkFactory factory, StockTakingDocumentRepository stockTakingDocumentRepository, StockTakingDocumentPositionRepository stockTakingDocumentPositionRepository, LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _stockTakingDocumentPositionRepository = stockTakingDocumentPositionRepository;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<Unit> Handle(DeleteStockTakingCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem uow = _factory.Create())
            {
                StockTakingDocument document = await _stockTakingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // The four flags are passed through to the repository as they are. Each returned
                // position must have its LogisticUnit set, since the loop dereferences it.
                IEnumerable<StockTakingDocumentPosition> positions = _stockTakingDocumentPositionRepository.FindPositionsOfDocument(document, false, false, true, false);

                foreach (var stockTakingDocumentPosition in positions)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    // The logistic unit is unblocked and saved before its position is deleted, so
                    // removing the document does not leave the unit blocked.
                    stockTakingDocumentPosition.LogisticUnit.Blocked = false;
                    await _logisticUnitRepository.UpdateAsync(stockTakingDocumentPosition.LogisticUnit, cancellationToken);
                    await _stockTakingDocumentPositionRepository.DeleteAsync(stockTakingDocumentPosition, cancellationToken);
                }

                // The document is deleted after all of its positions. A cancellation inside the
                // loop leaves the block before Complete is called.
                await _stockTakingDocumentRepository.DeleteAsync(document, cancellationToken);
                uow.Complete();
            }
            return Unit.Value;
        }

    }
}

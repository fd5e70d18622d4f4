/*
 * Sets a logistic unit's quantity during stock taking and records the count as a continuous
 * stock-taking item. The handler loads the user, the unit and the shipping document in one unit of
 * work, updates the unit's quantity and weight when the value differs, then passes the before and
 * after quantities with the document number to the stocktaking helper before completing the work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Stocktakings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.StockTaking
{
    /// <summary>
    /// Immutable request holding the shipping document id, the logistic unit id and the counted
    /// quantity.
    /// </summary>
    public class UpadteLogisticUnitQuantityStockTakingCommand : UserRequest<Unit>
    {
        public long DocumentId { get; }
        public long LogisticUnitId { get; }
        public decimal Quantity { get; }

        /// <summary>
        /// The shippingDocumentId argument is stored as DocumentId.
        /// </summary>
        public UpadteLogisticUnitQuantityStockTakingCommand(long shippingDocumentId, long logisticUnitId, decimal quantity)
        {
            DocumentId = shippingDocumentId;
            LogisticUnitId = logisticUnitId;
            Quantity = quantity;
        }
    }

    internal class UpadteLogisticUnitQuantityStockTakingCommandHandler :
        IRequestHandler<UpadteLogisticUnitQuantityStockTakingCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly LogisticUnitHelper _logisticUnitHelper;
        private readonly StocktakingHelper _stocktakingHelper;

        public UpadteLogisticUnitQuantityStockTakingCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, ShippingDocumentRepository shippingDocumentRepository, LogisticUnitHelper logisticUnitHelper, StocktakingHelper stocktakingHelper)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _logisticUnitHelper = logisticUnitHelper;
            _stocktakingHelper = stocktakingHelper;
        }

        public async Task<Unit> Handle(UpadteLogisticUnitQuantityStockTakingCommand request, CancellationToken cancellationToken)
        {
            // Complete is the last call, so it is not reached if any earlier step throws.
            using var worker = _factory.Create(false, true);
            // The user is read through this worker's session, the same one used for the rest of
            // the handler.
            var user = worker.Session.Get<User>(request.User.Id);
            var logisticUnit = await _logisticUnitRepository.FindByIdAsync(request.LogisticUnitId, cancellationToken);
            var document = await _shippingDocumentRepository.FindByIdAsync(request.DocumentId, cancellationToken);
            // A unit with no quantity is treated as 0 when recording the before-value.
            var quantityBefore = logisticUnit.Quantity ?? 0;
            // Weight is recalculated and saved only when the quantity really changes.
            if (logisticUnit.Quantity != request.Quantity)
            {
                // Since the comparison is on the nullable value, a unit with null quantity and a
                // request of 5 is updated here, and 0 is recorded as before.
                logisticUnit.Quantity = request.Quantity;
                await _logisticUnitHelper.SetLogisticUnitWeight(logisticUnit);
                await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
            }

            // The item is recorded even when the quantity is unchanged, so a confirmed count is
            // kept too.
            _stocktakingHelper.CreateOrUpdateContinuousStockTakingItem(user, null, null, logisticUnit,
                quantityBefore, request.Quantity, document.Number, true);
            // Called only after the helper has recorded the item.
            worker.Complete();
            return Unit.Value;
        }
    }
}

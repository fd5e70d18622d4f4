/*
 * Sets one logistic unit's quantity from a mobile request within a single unit of work. The
 * handler loads the user and the unit, rejects negative quantities and blocked units, and logs a
 * continuous stock-taking correction holding the old and new quantity. It then writes the new
 * quantity, recomputes the weight and saves the unit before completing the worker.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Logic.Helpers.Stocktakings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    /// <summary>
    /// Carries the id of the unit to change and its new absolute quantity; Id can be reassigned
    /// after construction, while Quantity is fixed by the constructor.
    /// </summary>
    public class UpdateQuantityLogisticUnitMobileCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public decimal Quantity { get; }

        public UpdateQuantityLogisticUnitMobileCommand(long id, decimal quantity)
        {
            Id = id;
            Quantity = quantity;
        }
    }

    /// <summary>
    /// Sets one unit's quantity from the mobile client, logs the correction and recomputes weight.
    /// </summary>
    public class UpdateQuantityLogisticUnitMobileCommandHandler : IRequestHandler<UpdateQuantityLogisticUnitMobileCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly StocktakingHelper _stocktakingHelper;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public UpdateQuantityLogisticUnitMobileCommandHandler(
            UnitOfWorkFactory factory,
            LogisticUnitRepository logisticUnitRepository,
            StocktakingHelper stocktakingHelper,
            LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _stocktakingHelper = stocktakingHelper;
            _logisticUnitHelper = logisticUnitHelper;
        }


        /// <summary>
        /// Worker.Complete is reached only when every step before it returns without throwing; any
        /// exception skips it.
        /// </summary>
        public async Task<Unit> Handle(UpdateQuantityLogisticUnitMobileCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            
            // The user entity is loaded so the stock-taking entry can be attributed to the
            // requester.
            var user = worker.Session.Get<ZalmeMex.DataModel.Users.User>(request.User.Id);
            var logisticUnit = await _logisticUnitRepository.FindByIdAsync(request.Id, cancellationToken);  

            // Zero is accepted and only values below it are rejected, e.g. 0 passes while -0.5
            // throws.
            if (request.Quantity < 0)
            {
                throw new WmsException(ErrorMessages.QuantityCannotBeNegative);
            }

            // Blocked units cannot be corrected.
            if (logisticUnit.Blocked)
            {
                throw new WmsException(ErrorMessages.LogisticUnitIsBlocked);
            }
            
            // The correction is recorded before the quantity is overwritten, so the prior value
            // (null read as 0) is still at hand.
            _stocktakingHelper.CreateOrUpdateContinuousStockTakingItem(user, logisticUnit.Place, logisticUnit.Material, logisticUnit, logisticUnit.Quantity.GetValueOrDefault(), request.Quantity, Captions.Correction, true);            
            logisticUnit.Quantity = request.Quantity;
            // Weight is recomputed after the new quantity is set so it follows the quantity.
            await _logisticUnitHelper.SetLogisticUnitWeight(logisticUnit);

            // The save runs last, so the stored unit carries both the new quantity and the weight
            // derived from it.
            await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);

            worker.Complete();

            return Unit.Value;
        }
    }
}

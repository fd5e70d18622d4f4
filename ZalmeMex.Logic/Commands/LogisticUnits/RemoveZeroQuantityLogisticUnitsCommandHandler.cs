/*
 * Clears every logistic unit that is not yet removed and has no positive quantity, inside one unit
 * of work. The handler loads all units in one page and picks those whose quantity is null or at
 * most zero. For each, it wipes material, place, lot, owner and quantity, zeroes price and weight,
 * flags it removed and saves it, then completes the work.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    internal class RemoveZeroQuantityLogisticUnitsCommandHandler : IRequestHandler<RemoveZeroQuantityLogisticUnitsCommand>
    {
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly UnitOfWorkFactory _factory;

        public RemoveZeroQuantityLogisticUnitsCommandHandler(LogisticUnitRepository logisticUnitRepository, UnitOfWorkFactory factory)
        {
            _logisticUnitRepository = logisticUnitRepository;
            _factory = factory;
        }

        public async Task<Unit> Handle(RemoveZeroQuantityLogisticUnitsCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();
            // A PageSize of int.MaxValue pulls all units into a single page; removed units are
            // included here and skipped by the check below.
            var logisticUnits = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto {IncludeRemoved = true, PageSize = int.MaxValue});
            foreach (var logisticUnit in logisticUnits)
            {
                // A quantity of null, 0 or -2 qualifies, while 0.5 does not, so any positive
                // fraction keeps the unit.
                if (logisticUnit.Removed == false && (logisticUnit.Quantity == null || logisticUnit.Quantity <= 0))
                {
                    logisticUnit.Material = null;
                    logisticUnit.Place = null;
                    logisticUnit.Quantity = null;
                    logisticUnit.Removed = true;
                    logisticUnit.NetUnitPrice = 0;
                    logisticUnit.Lot = null;
                    logisticUnit.Owner = null;
                    logisticUnit.Weight = 0;
                    await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
                }
            }
            // Reached only when every update succeeded; an exception thrown earlier skips it.
            worker.Complete();
            
            return Unit.Value;
        }
    }
}

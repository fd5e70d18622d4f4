/*
 * Handles CombineTaskLogisticUnitCommand by passing its logistic unit reference list, as an array,
 * with the place reference, nested place and target logistic unit reference to
 * LogisticUnitHelper.CombineLogisticUnits inside one unit of work. Complete is called only after
 * the helper finishes, so an exception from it disposes the unit of work without completing it.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Unit = MediatR.Unit;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    internal class CombineTaskLogisticUnitCommandHandler : IRequestHandler<CombineTaskLogisticUnitCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public CombineTaskLogisticUnitCommandHandler(UnitOfWorkFactory factory, LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<Unit> Handle(CombineTaskLogisticUnitCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                await _logisticUnitHelper.CombineLogisticUnits(request.LogisticUnitReferenceList.ToArray(), request.PlaceReference, request.NestedPlace,request.LogisticUnitReference);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}

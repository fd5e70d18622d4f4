/*
 * Validates a MoveMaterialCommand and hands the move to LogisticUnitHelper.MoveMaterial within one
 * unit of work, which is completed only after the helper returns.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.LogisticUnits;
using ZalmeMex.Resources;
using Unit = MediatR.Unit;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    internal class MoveMaterialCommandHandler : IRequestHandler<MoveMaterialCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitHelper _logisticUnitHelper;

        public MoveMaterialCommandHandler(UnitOfWorkFactory factory, LogisticUnitHelper logisticUnitHelper)
        {
            _factory = factory;
            _logisticUnitHelper = logisticUnitHelper;
        }

        public async Task<Unit> Handle(MoveMaterialCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                // Only negative quantities are rejected, before the helper is called. A zero
                // quantity passes this check and reaches MoveMaterial.
                if(request.Quantity < decimal.Zero)
                    throw new WmsException(ErrorMessages.TheQuantityMustBeGreaterThanZero);

                // The mix unit is passed as a plain long that cannot be null, unlike MixUnitId in
                // MoveTaskLogisticUnitCommand.
                await _logisticUnitHelper.MoveMaterial(request.MaterialId, request.SourcePlaceId, request.DestPlaceId, request.Quantity, request.MixUnit);

                worker.Complete();
            }

            return Unit.Value;

        }
    }
}

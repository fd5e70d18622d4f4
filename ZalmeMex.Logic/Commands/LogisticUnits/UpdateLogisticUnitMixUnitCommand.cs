/*
 * Sets or clears the mix unit of one logistic unit. The handler loads the unit by id. It loads the
 * mix unit when an id is given and uses null otherwise, then saves the change through the unit of
 * work's session before completing it.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class UpdateLogisticUnitMixUnitCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        /// <summary>
        /// Null detaches the logistic unit from any mix unit.
        /// </summary>
        public long? MixUnitId { get; set; }

        public UpdateLogisticUnitMixUnitCommand(long id, long? mixUnitId)
        {
            Id = id;
            MixUnitId = mixUnitId;
        }
    }

    internal class UpdateLogisticUnitMixUnitCommandHandler : IRequestHandler<UpdateLogisticUnitMixUnitCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly MixUnitRepository _mixUnitRepository;

        public UpdateLogisticUnitMixUnitCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, MixUnitRepository mixUnitRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _mixUnitRepository = mixUnitRepository;
        }

        public async Task<Unit> Handle(UpdateLogisticUnitMixUnitCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create();

            var unit = await _logisticUnitRepository.GetAsync(request.Id, cancellationToken);

            // Only a non-null id triggers a load; for a null id, no mix unit lookup takes place.
            unit.MixUnit = request.MixUnitId == null ? null : await _mixUnitRepository.LoadAsync(request.MixUnitId.Value, cancellationToken);

            // Saved through the session of the unit of work directly rather than through
            // LogisticUnitRepository.
            await worker.Session.UpdateAsync(unit, cancellationToken);
            worker.Complete();

            return Unit.Value;
        }
    }
}

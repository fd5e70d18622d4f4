/*
 * Deletes one logistic unit by id inside a unit of work. A delete event is recorded for the unit
 * first, and the unit is then removed through the repository. The unit of work is completed only
 * after both steps succeed.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.ContainerManagement;

namespace ZalmeMex.Logic.Commands.LogisticUnits
{
    public class DeleteLogisticUnitCommandHandler : IRequestHandler<DeleteLogisticUnitCommand, MediatR.Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly EventRecorderOld _eventRecorderOld;

        public DeleteLogisticUnitCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository,
            EventRecorderOld eventRecorderOld)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _eventRecorderOld = eventRecorderOld;
        }

        public async Task<MediatR.Unit> Handle(DeleteLogisticUnitCommand request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                LogisticUnit logisticUnit =
                    await _logisticUnitRepository.FindByIdAsync(request.Id, cancellationToken);

                // The event is registered before DeleteAsync, so the recorder gets the unit as it
                // was before deletion.
                await _eventRecorderOld.RegisterLogisticUnitDelete(logisticUnit);

                await _logisticUnitRepository.DeleteAsync(logisticUnit, cancellationToken);

                worker.Complete();
            }

            return MediatR.Unit.Value;
        }
    }
}

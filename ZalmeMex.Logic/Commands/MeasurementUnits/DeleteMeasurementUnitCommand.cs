/*
 * Marks a measurement unit as removed instead of deleting its row. The command carries only the
 * id. The handler loads the unit, sets its Removed flag and writes it back inside one unit of
 * work, then returns MediatR's empty Unit.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;

namespace ZalmeMex.Logic.Commands.MeasurementUnits
{
    public class DeleteMeasurementUnitCommand : UserRequest<Unit>
    {
        public DeleteMeasurementUnitCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
    public class DeleteMeasurementUnitCommandHandler : IRequestHandler<DeleteMeasurementUnitCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MeasurementUnitRepository _measurementUnitRepository;

        public DeleteMeasurementUnitCommandHandler(UnitOfWorkFactory factory, MeasurementUnitRepository measurementUnitRepository)
        {
            _factory = factory;
            _measurementUnitRepository = measurementUnitRepository;
        }

        public async Task<Unit> Handle(DeleteMeasurementUnitCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(isolationLevel: null);
            var measurementUnit = await _measurementUnitRepository.GetAsync(request.Id, cancellationToken);
            // Soft delete: the record stays stored with Removed set to true.
            measurementUnit.Removed = true;
            await _measurementUnitRepository.UpdateAsync(measurementUnit, cancellationToken);
            // Complete is reached only after the load and the update succeed; if either throws,
            // the worker is disposed without being completed.
            worker.Complete();
            return Unit.Value;
        }
    }
}

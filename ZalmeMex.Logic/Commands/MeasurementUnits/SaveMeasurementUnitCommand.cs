/*
 * Creates or updates a measurement unit. When the unit is saved as the default, the old default
 * loses its flag. All the handler's writes run in one unit of work. If the incoming DTO is marked
 * default, the handler first clears the flag on the current default. It then picks the entity to
 * write, maps the DTO onto it, saves it and returns its id.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.MeasurementUnits
{
    public class SaveMeasurementUnitCommand : UserRequest<long>
    {
        public long Id { get; }
        public SaveMeasurementUnitCommand(long id, MeasurementUnitDto measurementUnitDto)
        {
            Id = id;
            MeasurementUnitDto = measurementUnitDto;
        }

        public MeasurementUnitDto MeasurementUnitDto { get; set; }
    }
    public class SaveMeasurementUnitCommandHandler : IRequestHandler<SaveMeasurementUnitCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MeasurementUnitRepository _measurementUnitRepository;

        public SaveMeasurementUnitCommandHandler(UnitOfWorkFactory factory, MeasurementUnitRepository measurementUnitRepository)
        {
            _factory = factory;
            _measurementUnitRepository = measurementUnitRepository;
        }

        public async Task<long> Handle(SaveMeasurementUnitCommand request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(isolationLevel: null);


            // Stays null unless the DTO is marked default and a current default exists, so the
            // reuse check below falls through in every other case.
            MeasurementUnit defaultMeasurementUnit = default;
            if (request.MeasurementUnitDto.IsDefault)
            {
                defaultMeasurementUnit = await _measurementUnitRepository.FindDefaultAsync();

                if (defaultMeasurementUnit != null)
                {
                    defaultMeasurementUnit.IsDefault = false;
                    await _measurementUnitRepository.UpdateAsync(defaultMeasurementUnit, cancellationToken);
                }
            }

            // If the current default is the unit being saved, the already-loaded object is reused,
            // and mapping the DTO sets its flag again after it was cleared above. Otherwise a
            // positive Id loads the existing unit, and zero or a negative Id creates a new one.
            // Example: Id 0 with IsDefault true clears the old default and inserts a new default
            // unit.
            var model = defaultMeasurementUnit?.Id == request.Id ? defaultMeasurementUnit : request.Id > 0 ? await _measurementUnitRepository.GetAsync(request.Id, cancellationToken) : new MeasurementUnit();
            MeasurementUnitMapper.MapToDomain(request.MeasurementUnitDto, model);
            await _measurementUnitRepository.SaveOrUpdateAsync(model, cancellationToken);

            worker.Complete();

            return model.Id;
        }
    }
}

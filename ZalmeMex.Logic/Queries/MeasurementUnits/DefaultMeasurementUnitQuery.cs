/*
 * Resolves one measurement unit to serve as the default and returns it as a DTO. Within a single
 * unit of work, the handler first asks the repository for the default unit. Only when that lookup
 * returns null does it take the unit returned by FindFirstAsync instead, then maps the one it got.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.MeasurementUnits
{
    /// <summary>
    /// Has no parameters, so every dispatch runs the same default-then-first lookup.
    /// </summary>
    public class DefaultMeasurementUnitQuery : UserRequest<MeasurementUnitDto>
    {

    }

    public class DefaultMeasurementUnitQueryHandler : IRequestHandler<DefaultMeasurementUnitQuery, MeasurementUnitDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MeasurementUnitRepository _measurementUnitRepository;

        public DefaultMeasurementUnitQueryHandler(UnitOfWorkFactory factory, MeasurementUnitRepository measurementUnitRepository)
        {
            _factory = factory;
            _measurementUnitRepository = measurementUnitRepository;
        }

        public async Task<MeasurementUnitDto> Handle(DefaultMeasurementUnitQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var measurementUnit = await _measurementUnitRepository.FindDefaultAsync();

                // When no default is found, the result is whatever FindFirstAsync returns, so
                // callers are not handed the null from the default lookup.
                if (measurementUnit == null)
                {
                    measurementUnit = await _measurementUnitRepository.FindFirstAsync();
                }

                // Mapping happens inside the using block, so it runs before the unit of work is
                // disposed.
                return MeasurementUnitMapper.MapToDto(measurementUnit);
            }            
        }
    }
}

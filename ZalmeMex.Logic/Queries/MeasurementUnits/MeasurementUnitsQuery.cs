/*
 * Lists the measurement units that match a filter and returns them as DTOs. MediatR routes the
 * query to the handler. The handler opens a unit of work, passes the query's filter to the
 * repository and maps every returned unit with MeasurementUnitMapper before the unit of work is
 * disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.MeasurementUnits
{
    public class MeasurementUnitsQuery : UserRequest<ICollection<MeasurementUnitDto>>
    {
        /// <summary>
        /// Get-only and set once in the constructor, so the filter cannot be replaced after the
        /// query is created.
        /// </summary>
        public MeasurementUnitFilterDto Filter { get; }

        public MeasurementUnitsQuery(MeasurementUnitFilterDto filter)
        {
            Filter = filter;
        }
    }

    public class MeasurementUnitsQueryHandler : IRequestHandler<MeasurementUnitsQuery, ICollection<MeasurementUnitDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MeasurementUnitRepository _measurementUnitRepository;

        public MeasurementUnitsQueryHandler(UnitOfWorkFactory factory, MeasurementUnitRepository measurementUnitRepository)
        {
            _factory = factory;
            _measurementUnitRepository = measurementUnitRepository;
        }

        public async Task<ICollection<MeasurementUnitDto>> Handle(MeasurementUnitsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // Only the filter is passed here. The cancellation token is not forwarded, so
                // cancelling the request does not reach this repository call.
                var measurementUnits = await _measurementUnitRepository.FindAllAsync(request.Filter);

                // ToList runs each mapping while the unit of work is still open, and no matches
                // yield an empty list.
                return measurementUnits.Select(x => DtoMappings.Common.MeasurementUnitMapper.MapToDto(x)).ToList();
            }            
        }
    }
}

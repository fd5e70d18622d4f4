/*
 * Returns the mix units selected by a default filter, as DTOs. The handler builds one empty
 * MixUnitFilterDto and passes it, with the cancellation token, to the repository. It then reuses
 * that same filter instance when mapping each result, all within one unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

namespace ZalmeMex.Logic.Queries.MixUnits
{
    /// <summary>
    /// Has no parameters, so every dispatch queries with the same empty filter.
    /// </summary>
    public class MixUnitsQuery : UserRequest<IList<MixUnitDto>>
    {

    }

    public class MixUnitsQueryHandler : IRequestHandler<MixUnitsQuery, IList<MixUnitDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MixUnitRepository _mixUnitRepository;

        public MixUnitsQueryHandler(UnitOfWorkFactory factory, MixUnitRepository mixUnitRepository)
        {
            _factory = factory;
            _mixUnitRepository = mixUnitRepository;
        }

        public async Task<IList<MixUnitDto>> Handle(MixUnitsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var filter = new MixUnitFilterDto();
                // The same filter instance is reused in the mapping below, so the query and the
                // mapping see identical filter settings.
                var mixUnits = await _mixUnitRepository.FindAll(filter, null, null, cancellationToken);

                // ToList runs the mapping before the using block disposes the unit of work.
                return mixUnits.Select(x => MixUnitMapper.MapToDto(x, filter)).ToList();
            }            
        }
    }
}

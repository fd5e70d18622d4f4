/*
 * Lists the logistic units attached to one mix unit as DTOs, leaving out units flagged as removed.
 * The handler opens a unit of work and loads the mix unit by id through the worker's session. It
 * then reads the LogisticUnits collection and maps each remaining unit, all before the worker is
 * disposed.
 */
using MediatR;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;

using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.MixUnits
{
    public class MixUnitLogisticUnitsQuery : UserRequest<IList<LogisticUnitDto>>
    {
        /// <summary>
        /// Id used to load the mix unit through the session.
        /// </summary>
        public long Id { get; }

        public MixUnitLogisticUnitsQuery( long id)
        {
            Id = id;
        }
    }

    public class MixUnitLogisticUnitsQueryHandler : IRequestHandler<MixUnitLogisticUnitsQuery, IList<LogisticUnitDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public MixUnitLogisticUnitsQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<IList<LogisticUnitDto>> Handle(MixUnitLogisticUnitsQuery request, CancellationToken cancellationToken)
        {
            // Create takes two true arguments here, unlike the parameterless calls in most of the
            // other handlers.
            using (var worker = _factory.Create(true, true))
            {
                var mixUnit = await worker.Session.LoadAsync<MixUnit>(request.Id, cancellationToken);
                // Units flagged Removed are dropped before mapping, so a mix unit holding three
                // units with one removed yields two DTOs. Each unit is mapped with a fresh, empty
                // LogisticUnitFilterDto.
                return mixUnit.LogisticUnits.Where(x => !x.Removed).Select(x => LogisticUnitMapper.MapToDto(x, new LogisticUnitFilterDto())).ToList();
            }            
        }
    }
}

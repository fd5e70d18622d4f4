/*
 * Lists the machines assigned to one production document position. The handler loads the position
 * by id through the session of a new unit of work. It then queries the machines whose position
 * reference equals that entity and maps each one to a DTO, all before the unit of work is
 * disposed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionMachinesOfPositionQuery : UserRequest<ICollection<ProductionPositionMachineDto>>
    {
        public ProductionMachinesOfPositionQuery(long id)
        {
            Id = id;
        }

        /// <summary>
        /// Id has a public setter, so the position can be changed after construction.
        /// </summary>
        public long Id { get; set; }
    }

    internal class ProductionMachinesOfPositionQueryHandler : 
        IRequestHandler<ProductionMachinesOfPositionQuery, ICollection<ProductionPositionMachineDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public ProductionMachinesOfPositionQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }
        public async Task<ICollection<ProductionPositionMachineDto>> Handle(ProductionMachinesOfPositionQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                // The position entity is loaded first so the query below can compare the machine's
                // reference against the entity itself.
                var position = await worker.Session.GetAsync<ProductionDocumentPosition>(request.Id, cancellationToken);

                // NHibernate translates the entity equality into a comparison on the position's
                // identifier. ToList runs synchronously, unlike the awaited load above, and with
                // no OrderBy the order is whatever the database returns.
                var result = worker.Session.Query<ProductionPositionMachine>()
                    .Where(x => x.ProductionDocumentPosition == position).Select(x => ProductionPositionMachineMapper.MapToDto(x)).ToList();

                return result;
            }
        }
    }
}

/*
 * Lists the items recorded for one production position machine, optionally only those that have
 * started. The handler builds an NHibernate LINQ query on the session of a new unit of work,
 * filtered by the machine's Id. Unless the request also asks for items without a start time, it
 * adds a StartTime filter. Each entity is projected to a DTO when the list is awaited.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Production;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Queries.Productions
{
    public class ProductionItemsOfMachineQuery : UserRequest<ICollection<ProductionPositionMachineItemDto>>
    {
        public ProductionItemsOfMachineQuery(long id, bool includeStartTimeIsNull)
        {
            Id = id;
            IncludeStartTimeIsNull = includeStartTimeIsNull;
        }
        /// <summary>
        /// Unlike IncludeStartTimeIsNull, Id has a public setter, so it can be changed after
        /// construction.
        /// </summary>
        public long Id { get; set; }
        public bool IncludeStartTimeIsNull { get; }
    }

    internal class ProductionItemsOfMachineQueryHandler : IRequestHandler<ProductionItemsOfMachineQuery, ICollection<ProductionPositionMachineItemDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public ProductionItemsOfMachineQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<ProductionPositionMachineItemDto>> Handle(ProductionItemsOfMachineQuery request,
            CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                // The query is only composed here and is not executed until ToListAsync.
                var query = worker.Session.Query<ProductionPositionMachineItem>().Where(x => x.ProductionPositionMachine.Id == request.Id);
                if (!request.IncludeStartTimeIsNull)
                {
                    // With IncludeStartTimeIsNull set to false, only items whose StartTime is set
                    // are returned. With true, both kinds are returned.
                    query = query.Where(x => x.StartTime != null);
                }

                // The mapper call sits in the query's Select and is evaluated when ToListAsync
                // executes the query under the cancellation token, while the session is still
                // open.
                var result = await query.Select(x => ProductionPositionMachineItemMapper.MapToDto(x)).ToListAsync(cancellationToken);

                return result;
            }
        }
    }
}

/*
 * Answers ExternalWarehousesQuery by turning every ExternalWarehouse row into a DTO that holds
 * only Reference, Name and Id. The handler opens a unit of work from the factory, runs the query
 * through that worker's session, marks the work complete and returns the list. The Select is part
 * of the NHibernate LINQ query, so the projection is translated into the database query and full
 * entities are not materialised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Topology
{
    public class ExternalWarehousesQueryHandler : IRequestHandler<ExternalWarehousesQuery, IList<ExternalWarehouseDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public ExternalWarehousesQueryHandler
        (
            UnitOfWorkFactory factory
        )
        {
            _factory = factory;
        }

        public async Task<IList<ExternalWarehouseDto>> Handle(ExternalWarehousesQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                // There is no Where clause, so the result holds every external warehouse. An empty
                // table gives an empty list, not null. The token is passed to ToListAsync so
                // cancellation can stop the database round trip.
                var result = await worker.Session.Query<DataModel.Topology.ExternalWarehouse>()
                                   .Select(x => new ExternalWarehouseDto()
                                   {
                                       Reference = x.Reference,
                                       Name = x.Name,
                                       Id = x.Id
                                   })
                                   .ToListAsync(cancellationToken);
                // This is reached only when the query succeeds. If ToListAsync throws or is
                // cancelled, the using block disposes the worker without this call.
                worker.Complete();
                return result;
            }
        }
    }
}

/*
 * Handles WarehousesCountQuery by opening a unit of work and returning the repository's warehouse
 * count as a long. Nothing on the query object is read, so no field on it affects the count. The
 * cancellation token is not forwarded.
 */
using MediatR;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Topology
{
	public class WarehousesCountQueryHandler : IRequestHandler<WarehousesCountQuery, long>
	{
		private readonly WarehouseRepository _warehouseRepository;
		private readonly UnitOfWorkFactory _factory;

		public WarehousesCountQueryHandler(WarehouseRepository warehouseRepository, UnitOfWorkFactory factory)
		{
			_warehouseRepository = warehouseRepository;
			_factory = factory;
		}

		public async Task<long> Handle(WarehousesCountQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				// The await stays inside the using block, so the unit of work is disposed only
				// after the count has completed.
				return await _warehouseRepository.CountAsync();
			}
		}
	}
}

/*
 * Lists the warehouses that match a WarehouseFilterDto as WarehouseDto objects. Inside one unit of
 * work the handler loads warehouses with the filter and the cancellation token. It then maps each
 * with WarehouseMapper, passing the same filter to the mapper as well.
 */
using MediatR;
using System;
using System.Collections.Generic;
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
	public class WarehousesQuery: UserRequest<IList<WarehouseDto>>
	{
		public WarehousesQuery(WarehouseFilterDto filter)
		{
			WarehouseFilterDto = filter;
		}

		/// <summary>
		/// The property is settable after construction; the handler reads it for both the
		/// repository query and the mapping, so a change made before sending affects both.
		/// </summary>
		public WarehouseFilterDto WarehouseFilterDto { get; set; }
	}

	public class WarehousesQueryHandler : IRequestHandler<WarehousesQuery, IList<WarehouseDto>>
	{
		private readonly WarehouseRepository _warehouseRepository;
		private readonly UnitOfWorkFactory _factory;

		public WarehousesQueryHandler(WarehouseRepository warehouseRepository, UnitOfWorkFactory factory)
		{
			_warehouseRepository = warehouseRepository;
			_factory = factory;
		}

		public async Task<IList<WarehouseDto>> Handle(WarehousesQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create())
			{
				// The awaited result is mapped and turned into a list with ToList before the using
				// block ends, and the mapper gets the same filter object that the query used.
				var warehouses = (await _warehouseRepository.FindAllAsync(request.WarehouseFilterDto, cancellationToken))
					.Select(x => WarehouseMapper.MapToDto(x, request.WarehouseFilterDto)).ToList();

				return warehouses;
			}
		}
	}
}

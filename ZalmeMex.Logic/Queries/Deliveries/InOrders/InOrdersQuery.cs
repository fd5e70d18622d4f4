/*
 * Returns every inbound order as a DTO. The handler opens a unit of work, loads the orders through
 * the repository's detail-loading query and maps each one with InOrderMapper. The list is built
 * before the unit of work is disposed.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.DeliveryService;

namespace ZalmeMex.Logic.Queries.Deliveries.InOrders
{
	public class InOrdersQuery : UserRequest<ICollection<InOrderDto>>
	{ }

	/// <summary>
	/// The handler is internal, so code outside its assembly cannot reference it directly.
	/// </summary>
	internal class InOrdersQueryHandler : IRequestHandler<InOrdersQuery, ICollection<InOrderDto>>
	{
		readonly UnitOfWorkFactory _factory;
		readonly InOrderRepository _inOrderRepository;

		public InOrdersQueryHandler(UnitOfWorkFactory factory,
		                            InOrderRepository inOrderRepository)
		{
			_factory = factory;
			_inOrderRepository = inOrderRepository;
		}


		public async Task<ICollection<InOrderDto>> Handle(InOrdersQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create(true))
			{
				// The detail-loading query is used so that the mapper can read each order's
				// details while the unit of work is still open.
				var entity = await _inOrderRepository.FindAllWithDetailsAsync();
				return entity.Select(x => InOrderMapper.MapToDto(x))
				             .ToList();
			}
		}
	}
}

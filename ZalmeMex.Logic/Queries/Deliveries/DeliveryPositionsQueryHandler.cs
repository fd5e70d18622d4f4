/*
 * Returns one page of delivery document positions together with paging totals. Inside a single
 * unit of work, the handler asks the repository for the count that matches the filter, derives the
 * page count, copies the requested page number, then fetches the matching entities and maps each
 * one with the same filter.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

namespace ZalmeMex.Logic.Queries.Deliveries
{
	public class DeliveryPositionsQueryHandler : IRequestHandler<DeliveryPositionsQuery, DeliveryPositionListDto>
	{
        readonly UnitOfWorkFactory _factory;
        readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;

        public DeliveryPositionsQueryHandler(UnitOfWorkFactory factory,
		                                      DeliveryDocumentPositionRepository deliveryDocumentPositionRepository)
        {
	        _factory = factory;
	        _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
        }

		public async Task<DeliveryPositionListDto> Handle(DeliveryPositionsQuery request, CancellationToken cancellationToken)
		{
			var result = new DeliveryPositionListDto();
			using (_factory.Create(true))
			{
				result.Count = await _deliveryDocumentPositionRepository.CountAllAsync(request.Filter);
				// Ceiling division: a count of 45 with a PageSize of 20 gives (45 + 19) / 20 = 3
				// pages, and a count of 0 gives 0. A PageSize of 0 throws DivideByZeroException.
				result.Pages = ((int) result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
				result.Page = request.Filter.Page;
				
				var entities = await _deliveryDocumentPositionRepository.FindAllAsync(request.Filter, cancellationToken);
				result.Items = entities.Select(x =>
					                               DeliveryDocumentPositionMapper.MapToDto(x, request.Filter))
				                       .ToList();
			}
			return result;
		}
	}
}

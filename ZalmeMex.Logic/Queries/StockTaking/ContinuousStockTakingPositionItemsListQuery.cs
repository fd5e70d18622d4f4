/*
 * Returns one page of continuous stock-taking position items for a filter, with the total count
 * and page figures in a ListDto. The handler calls FindAllAsync and CountAllAsync with the same
 * filter inside one unit of work and passes the cancellation token to both. Each item is mapped
 * with ContinuousStockTakingMapper.
 */
using MediatR;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.Queries.StockTaking
{
	public class ContinuousStockTakingPositionItemsListQuery : UserRequest<ListDto<ContinuousStockTakingDto>>
	{
		public ContinuousStockTakingPositionItemsListQuery(ContinuousStockTakingFilterDto filter)
		{
			Filter = filter;
		}

		public ContinuousStockTakingFilterDto Filter { get; }
	}

	internal class ContinuousStockTakingPositionItemsListQueryHandler : IRequestHandler<ContinuousStockTakingPositionItemsListQuery, ListDto<ContinuousStockTakingDto>>
	{
		private readonly UnitOfWorkFactory _factory;
		private readonly ContinuousStockTakingRepository _continuousStockTakingRepository;

		public ContinuousStockTakingPositionItemsListQueryHandler
			(UnitOfWorkFactory factory,
				ContinuousStockTakingRepository continuousStockTakingRepository)
		{
			_factory = factory;
			_continuousStockTakingRepository = continuousStockTakingRepository;
		}

		public async Task<ListDto<ContinuousStockTakingDto>> Handle(ContinuousStockTakingPositionItemsListQuery request, CancellationToken cancellationToken)
		{
			// Unlike the stock-taking document handlers, this unit of work is created with default
			// arguments.
			using (_factory.Create())
			{
				var items = await _continuousStockTakingRepository.FindAllAsync(request.Filter, cancellationToken);
				// Count comes from its own repository query and is the figure the page total is
				// derived from.
				var count = await _continuousStockTakingRepository.CountAllAsync(request.Filter, cancellationToken);
				// MapToDto gets true as its second argument for every item. Pages rounds count /
				// PageSize up in decimal; for example, a count of 41 with a PageSize of 10 gives
				// 4.1, which becomes 5 pages.
				var result = new ListDto<ContinuousStockTakingDto>
				{
					Count = count,
					Items = items.Select(x => ContinuousStockTakingMapper.MapToDto(x, true)).ToList(),
					Page = request.Filter.Page,
					Pages = Convert.ToInt32(Math.Ceiling((decimal)count / request.Filter.PageSize))
				};

				return result;
			}
		}
	}
}

/*
 * Returns one page of continuous stock-taking documents that match a filter, wrapped in a ListDto
 * with paging figures. Inside one unit of work the handler makes two repository calls driven by
 * the same filter: FindAllAsync for the documents and CountAllAsync for the total match count. The
 * count and the filter's PageSize give the number of pages, and the filter's Page is echoed back.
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
	public class ContinuousStockTakingDocumentsQuery : UserRequest<ListDto<ContinuousStockTakingDocumentDto>>
	{
		public ContinuousStockTakingDocumentsQuery(ContinuousStockTakingDocumentFilterDto filter)
		{
			Filter = filter;
		}
		public ContinuousStockTakingDocumentFilterDto Filter { get; }
	}

	internal class ContinuousStockTakingDocumentsQueryHandler : IRequestHandler<ContinuousStockTakingDocumentsQuery, ListDto<ContinuousStockTakingDocumentDto>>
	{
		private readonly ContinuousStockTakingDocumentRepository _continuousStockTakingDocumentRepository;
		private readonly UnitOfWorkFactory _factory;

		public ContinuousStockTakingDocumentsQueryHandler
			(ContinuousStockTakingDocumentRepository continuousStockTakingDocumentRepository,
				UnitOfWorkFactory factory)
		{
			_continuousStockTakingDocumentRepository = continuousStockTakingDocumentRepository;
			_factory = factory;
		}

		public async Task<ListDto<ContinuousStockTakingDocumentDto>> Handle(ContinuousStockTakingDocumentsQuery request, CancellationToken cancellationToken)
		{
			using (_factory.Create(false, true))
			{
				// The cancellation token is not passed to either repository call here.
				var documents = await _continuousStockTakingDocumentRepository.FindAllAsync(request.Filter);
				var count = await _continuousStockTakingDocumentRepository.CountAllAsync(request.Filter);

				// Pages is count divided by PageSize, rounded up, with the division done in
				// decimal so no fraction is lost. For example, a count of 45 with a PageSize of 20
				// gives 2.25, which becomes 3, and a count of 0 gives 0. A PageSize of 0 makes the
				// decimal division throw.
				var result = new ListDto<ContinuousStockTakingDocumentDto>
				{
					Count = count,
					Items = documents.Select(x => ContinuousStockTakingDocumentMapper.MapToDto(x)).ToList(),
					Page = request.Filter.Page,
					Pages = Convert.ToInt32(Math.Ceiling((decimal)count / request.Filter.PageSize))
				};

				return result;
			}
		}
	}
}

/*
 * Answers a StockTakingsQuery with stock-taking documents. The repository applies the request's
 * Filter. The result is wrapped in a ListDto that carries the filter's Page and PageSize together
 * with the number of documents returned.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.StockTaking;
using ZalmeMex.Logic.Repositories.StockTaking;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.StockTakingService;

namespace ZalmeMex.Logic.Queries.StockTaking
{
    internal class StockTakingsQueryHandler : IRequestHandler<StockTakingsQuery, ListDto<StockTakingDocumentDto>>
    {
        private readonly StockTakingDocumentRepository _stockTakingDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public StockTakingsQueryHandler(
            StockTakingDocumentRepository stockTakingDocumentRepository, UnitOfWorkFactory factory)
        {
            _stockTakingDocumentRepository = stockTakingDocumentRepository;
            _factory = factory;
        }

        public async Task<ListDto<StockTakingDocumentDto>> Handle(StockTakingsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(false, true))
            {
                var allDoc = await _stockTakingDocumentRepository.FindAllAsync(request.Filter, cancellationToken);

                // The count given to ListDto is allDoc.Count, the number of documents the
                // repository returned for this filter, so 7 documents give a count of 7; each
                // document is mapped with the same Filter passed to the mapper.
                return new ListDto<StockTakingDocumentDto>(request.Filter.Page, request.Filter.PageSize, allDoc.Count)
                {
                    Items = allDoc.Select(x => StockTakingDocumentMapper.MapToDto(x, request.Filter)).ToList()
                };
            }
        }
    }
}

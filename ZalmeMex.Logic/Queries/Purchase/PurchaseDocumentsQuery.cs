/*
 * Returns one page of purchase documents together with their total count. Inside a unit of work,
 * the handler counts the documents that match the filter and then fetches the matching rows. It
 * wraps the mapped DTOs in a ListDto, whose constructor gets the filter's Page and PageSize and
 * the count.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Purchase;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.PurchaseService;

namespace ZalmeMex.Logic.Queries.Purchase
{
    public class PurchaseDocumentsQuery : UserRequest<ListDto<PurchaseDocumentDto>>
    {
        public PurchaseDocumentsQuery(PurchaseDocumentFilterDto filter)
        {
            Filter = filter;
        }

        public PurchaseDocumentFilterDto Filter { get; set; }
    }

    public class PurchaseDocumentsQueryHandler : IRequestHandler<PurchaseDocumentsQuery, ListDto<PurchaseDocumentDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;

        public PurchaseDocumentsQueryHandler(UnitOfWorkFactory factory, PurchaseDocumentRepository purchaseDocumentRepository)
        {
            _factory = factory;
            _purchaseDocumentRepository = purchaseDocumentRepository;
        }

        public async Task<ListDto<PurchaseDocumentDto>> Handle(PurchaseDocumentsQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // Counting and fetching are two separate repository calls with the same filter.
                // The count feeds the total in ListDto, and FindAllAsync supplies the rows that
                // become Items.
                var count = await _purchaseDocumentRepository.CountAllAsync(request.Filter);
                var cols = await _purchaseDocumentRepository.FindAllAsync(request.Filter);

                // Each item is mapped with the request filter as well. The same filter therefore
                // drives the count, the fetch and the mapping.
                return new ListDto<PurchaseDocumentDto>(request.Filter.Page, request.Filter.PageSize, count)
                       {
                           Items = cols.Select(x => PurchaseDocumentMapper.MapToDto(x, request.Filter)).ToList()
                       };
            }
        }
    }
}

/*
 * Defines the paged delivery document list request and its handler. The handler counts the
 * documents matching the filter, derives the page count from that, then fetches the requested
 * page's entities and maps each one using the same filter.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Mediator;


namespace ZalmeMex.Logic.Queries.Deliveries
{
    /// <summary>
    /// Filter is settable and carries the Page and PageSize values the handler reads.
    /// </summary>
    public class DeliveryDocumentsQuery : UserRequest<DeliveryDocumentListDto>
    {
        public DeliveryDocumentsQuery (DeliveryDocumentFilterDto filter)
        {
            Filter = filter;
        }

        public DeliveryDocumentFilterDto Filter { get; set; }
    }

    public class DeliveryDocumentsQueryHandler: IRequestHandler<DeliveryDocumentsQuery, DeliveryDocumentListDto>
    {
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly UnitOfWorkFactory _factory;
        
        
        public DeliveryDocumentsQueryHandler (DeliveryDocumentRepository deliveryDocumentRepository, UnitOfWorkFactory factory)
        {
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _factory = factory;
        }

        public async Task <DeliveryDocumentListDto> Handle(DeliveryDocumentsQuery request, CancellationToken cancellationToken)
        {
            var result = new DeliveryDocumentListDto();

            // The created unit isn't referenced. The using keeps it alive around both repository
            // calls and the mapping, and disposes it afterwards.
            using (_factory.Create (true, false))
            {
                result.Count = await _deliveryDocumentRepository.CountAllAsync(request.Filter);
                // Ceiling division: Count 45 with PageSize 20 gives (45 + 19) / 20 = 3 pages, and
                // Count 0 gives 0. PageSize must be positive or the division throws.
                result.Pages = ((int) result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                var dbResult = await _deliveryDocumentRepository.FindAllAsync(request.Filter);

                // The caller's own filter goes to the mapper, not a separate FetchAll filter.
                result.Items = dbResult.Select(x => DeliveryDocumentMapper.MapToDto(x, request.Filter)).ToList();
            }

            return result;

        }
    }
}

/*
 * Returns one page of shipping documents for a filter, together with the total count, the page
 * count and the current page number. The handler runs a count query and a find query with the same
 * filter inside one unit of work, and passes that filter to the mapper as well.
 */
namespace ZalmeMex.Logic.Queries.Shipping
{
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ZalmeMex.Infrastructure.DataAccess.Hibernate;
    using ZalmeMex.Logic.DtoMappings.Shipment;
    using ZalmeMex.Logic.Mediator;
    using ZalmeMex.Logic.Repositories.Shipment;
    using ZalmeMex.ServiceInterfaces.Common;
    using ZalmeMex.ServiceInterfaces.ShipmentService;

    using MediatR;

    public class ShippingDocumentsQuery : UserRequest<ListDto<ShippingDocumentDto>>
    {
        public ShippingDocumentsQuery(ShippingDocumentFilterDto filter)
        {
            this.Filter = filter;
        }

        public ShippingDocumentFilterDto Filter { get; set; }
    }

    public class ShippingDocumentsQueryHandler : IRequestHandler<ShippingDocumentsQuery, ListDto<ShippingDocumentDto>>
    {
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        private readonly UnitOfWorkFactory _factory;

        public ShippingDocumentsQueryHandler(ShippingDocumentRepository shippingDocumentRepository, UnitOfWorkFactory factory)
        {
            this._shippingDocumentRepository = shippingDocumentRepository;
            this._factory = factory;
        }

        public async Task<ListDto<ShippingDocumentDto>> Handle(ShippingDocumentsQuery request, CancellationToken cancellationToken)
        {
            var result = new ListDto<ShippingDocumentDto>();
            using (this._factory.Create(true, false, null))
            {
                result.Count = await this._shippingDocumentRepository.CountAllAsync(request.Filter);
                // This is ceiling division: Count 45 with PageSize 20 gives (45 + 19) / 20 = 3
                // pages, and Count 0 gives 0. A PageSize of 0 throws DivideByZeroException, and
                // Count is cast to int first.
                result.Pages = ((int)result.Count + request.Filter.PageSize - 1) / request.Filter.PageSize;
                result.Page = request.Filter.Page;

                var shippingDocuments = await this._shippingDocumentRepository.FindAllAsync(request.Filter);
                // Items are materialized before the unit of work ends.
                result.Items = shippingDocuments.Select(x => ShippingDocumentMapper.MapToDto(x, request.Filter)).ToList();
            }

            return result;
        }
    }
}

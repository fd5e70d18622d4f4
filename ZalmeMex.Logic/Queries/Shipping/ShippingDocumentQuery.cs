/*
 * Returns one shipping document as a DTO, looked up by id. Inside a unit of work the handler
 * reuses the repository's list search with a filter narrowed to that single id. It maps the first
 * hit using the same filter.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingDocumentQuery : UserRequest<ShippingDocumentDto>
    {
        public ShippingDocumentQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class ShippingDocumentQueryHandler : IRequestHandler<ShippingDocumentQuery,ShippingDocumentDto>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingDocumentQueryHandler(UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<ShippingDocumentDto> Handle(ShippingDocumentQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // With IncludeAllId off, IdList limits the search to the requested id. FetchAll
                // makes the same filter ask the mapper for all related parts.
                ShippingDocumentFilterDto filter = new ShippingDocumentFilterDto()
                {
                    FetchAll = true,
                    IncludeAllId = false,
                    IdList = new List<long>() { request.Id }
                };

                var shippingDocument = (await _shippingDocumentRepository.FindAllAsync(filter)).FirstOrDefault();

                // An unknown id leaves shippingDocument null, and that null is handed to the
                // mapper as it is.
                return ShippingDocumentMapper.MapToDto(shippingDocument, filter);
            }
        }
    }
}

/*
 * Returns the services connected to one shipping document as DTOs. The handler resolves the
 * document by id, asks the connected-service repository for that document's services and maps each
 * to a DTO. All of this happens inside one unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingConnectedServicesQuery : UserRequest<IList<ShippingDocumentConnectedServiceDto>>
    {
        public ShippingConnectedServicesQuery(long documentId)
        {
            DocumentId = documentId;
        }
        public long DocumentId { get; set; }
    }

    public class ShippingConnectedServicesQueryHandler: IRequestHandler<ShippingConnectedServicesQuery, IList<ShippingDocumentConnectedServiceDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedServiceRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingConnectedServicesQueryHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentConnectedServiceRepository shippingDocumentConnectedServiceRepository,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentConnectedServiceRepository = shippingDocumentConnectedServiceRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<IList<ShippingDocumentConnectedServiceDto>> Handle(ShippingConnectedServicesQuery request, CancellationToken cancellationToken)
        {
            // The unit of work wraps both repository calls and the mapping, so any lazy data the
            // mapper touches is read while it is open.
            using(_factory.Create())
            {
                var document = await _shippingDocumentRepository.LoadAsync(request.DocumentId, cancellationToken);
                // ToList forces the mapping inside the using block, before the unit of work is
                // disposed. A document with no services yields an empty list.
                return (await _shippingDocumentConnectedServiceRepository.FindServicesOfDocumentAsync(document))
                    .Select(x => ShippingDocumentConnectedServiceMapper.MapToDto(x)).ToList();
            }
        }
    }
}

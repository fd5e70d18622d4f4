/*
 * Decides whether a shipping document may still be edited. It returns false as soon as one
 * blocking rule matches, and true only when none do.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingDocumentEditableQuery : UserRequest<bool>
    {
        public long Id { get; set; }

        public ShippingDocumentEditableQuery(long id)
        {
            Id = id;
        }
    }

    class ShippingDocumentEditableQueryHandler : IRequestHandler<ShippingDocumentEditableQuery, bool>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingDocumentEditableQueryHandler(UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<bool> Handle(ShippingDocumentEditableQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var shippingDocument = await _shippingDocumentRepository.GetAsync(request.Id, cancellationToken);
                // Both shipped states block editing, whatever the other flags say.
                if (shippingDocument.DocumentStatus == DocumentStatus.Shipped ||
                    shippingDocument.DocumentStatus == DocumentStatus.ShippedAndFinished)
                {
                    return false;
                }

                // A non-null ExternalId marks a document from an external system. It stays
                // editable only when AllowEditingIfFromExternalSystem is set.
                if (shippingDocument.ExternalId != null && !shippingDocument.AllowEditingIfFromExternalSystem)
                {
                    return false;
                }

                // A document flagged as a reservation is never editable, even if it is neither
                // shipped nor external.
                if (shippingDocument.Reservation)
                {
                    return false;
                }

                return true;
            }
        }
    }
}

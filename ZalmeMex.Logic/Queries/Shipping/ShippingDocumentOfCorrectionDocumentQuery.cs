/*
 * Finds the shipping document linked to a correction document and returns it as a DTO with its
 * positions. It returns null when either the correction document or a shipping document that
 * references it cannot be found.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingDocumentOfCorrectionDocumentQuery : UserRequest<ShippingDocumentDto>
    {
        public ShippingDocumentOfCorrectionDocumentQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class ShippingDocumentOfCorrectionDocumentQueryHandler : IRequestHandler<ShippingDocumentOfCorrectionDocumentQuery, ShippingDocumentDto>
    {
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public ShippingDocumentOfCorrectionDocumentQueryHandler(CorrectionDocumentRepository correctionDocumentRepository, UnitOfWorkFactory factory)
        {
            _correctionDocumentRepository = correctionDocumentRepository;
            _factory = factory;
        }

        public async Task<ShippingDocumentDto> Handle(ShippingDocumentOfCorrectionDocumentQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // A missing correction document ends the query with null rather than an exception,
                // so callers must handle null.
                var document = await _correctionDocumentRepository.FindByIdAsync(request.Id);
                if (document == null)
                {
                    return null;
                }

                // The entity comparison is translated by NHibernate into a query on the linked
                // correction document. FirstOrDefault with no ordering means that, if several
                // shipping documents reference it, which one comes back is not fixed.
                ShippingDocument shippingDocument = await worker.Session.Query<ShippingDocument>().FirstOrDefaultAsync(x => x.CorrectionDocument == document, cancellationToken);

                if (shippingDocument == null)
                {
                    return null;
                }
                
                // The document is mapped with a default filter, but its positions are mapped
                // separately with FetchAll, so positions carry full detail.
                ShippingDocumentDto dto = ShippingDocumentMapper.MapToDto(shippingDocument, new ShippingDocumentFilterDto());
                dto.Positions = shippingDocument.Positions.Select(x=>ShippingDocumentPositionMapper.MapToDto(x, new ShippingDocumentPositionFilterDto()
                {FetchAll = true})).ToList();
                return dto;
            }
        }
    }
}

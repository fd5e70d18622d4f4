/*
 * Lists the positions of the shipping document linked to a given correction document. The handler
 * loads the correction document by id and finds a shipping document referencing it through a LINQ
 * query on the open session. It then maps all of that document's positions with every related part
 * fetched. A missing correction document or shipping document gives an empty list, never null.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using NHibernate.Linq;

namespace ZalmeMex.Logic.Queries.Shipping
{
    /// <summary>
    /// Request carrying the correction document id, answered with the linked shipping document's
    /// positions.
    /// </summary>
    public class ShippingDocumentPositionsOfCorrectionDocumentQuery : UserRequest<IList<ShippingDocumentPositionDto>>
    {
        public ShippingDocumentPositionsOfCorrectionDocumentQuery(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class ShippingDocumentPositionsOfCorrectionDocumentQueryHandler : IRequestHandler<ShippingDocumentPositionsOfCorrectionDocumentQuery, IList<ShippingDocumentPositionDto>>
    {
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;

        public ShippingDocumentPositionsOfCorrectionDocumentQueryHandler(CorrectionDocumentRepository correctionDocumentRepository, UnitOfWorkFactory factory)
        {
            _correctionDocumentRepository = correctionDocumentRepository;
            _factory = factory;
        }

        public async Task<IList<ShippingDocumentPositionDto>> Handle(ShippingDocumentPositionsOfCorrectionDocumentQuery request, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create())
            {
                // An unknown id gives an empty list rather than a filter on a null reference.
                CorrectionDocument correctionDocument = await _correctionDocumentRepository.FindByIdAsync(request.Id);
                if (correctionDocument == null)
                {
                    return new List<ShippingDocumentPositionDto>();
                }
                // Only the first match is used. The query has no ordering, so if several shipping
                // documents reference the same correction document, which one is chosen is not
                // fixed here.
                var shippingDocument = await worker.Session.Query<ShippingDocument>().FirstOrDefaultAsync(x => x.CorrectionDocument == correctionDocument, cancellationToken);

                if (shippingDocument == null)
                {
                    return new List<ShippingDocumentPositionDto>();
                }

                // Positions are read and mapped while the unit of work is still open.
                return shippingDocument.Positions.Select(x => ShippingDocumentPositionMapper.MapToDto(x, new ShippingDocumentPositionFilterDto { FetchAll = true })).ToList();
            }
        }
    }
}

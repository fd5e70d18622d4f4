/*
 * Returns every position of the outbound shipping documents linked to one audit document, each
 * mapped to a shipping position DTO. The handler loads the audit document by id and queries the
 * shipping documents that reference it. It then adds each document's positions to a single list,
 * all within one unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;


namespace ZalmeMex.Logic.Queries.Audits
{
    /// <inheritdoc />
    /// <summary>
    /// This query returns all audit outbound document positions by filter from database.
    /// </summary>
    public class AuditOutPositionsOfDocumentQuery : UserRequest<ICollection<ShippingDocumentPositionDto>>
    {
        /// <summary>
        /// Id of audit document.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Create new query of <see cref="AuditOutPositionsOfDocumentQuery"/>
        /// </summary>
        /// <param name="id"> Audit document ID </param>
        public AuditOutPositionsOfDocumentQuery(long id)
        {
            Id = id;
        }
    }

    /// <inheritdoc />
    internal class AuditOutPositionsOfDocumentQueryHandler : IRequestHandler<AuditOutPositionsOfDocumentQuery, ICollection<ShippingDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public AuditOutPositionsOfDocumentQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<ShippingDocumentPositionDto>> Handle(AuditOutPositionsOfDocumentQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                // Only this load receives the cancellation token; the query and the position
                // collections below are read synchronously.
                var document = await worker.Session.GetAsync<DataModel.Audit.AuditDocument>(request.Id, cancellationToken);
                var list = new List<ShippingDocumentPositionDto>();

                // Comparing the entity reference makes NHibernate filter shipping documents by the
                // audit document's key.
                foreach (var outDocument in worker.Session.Query<DataModel.Shipment.ShippingDocument>().Where(x => x.AuditDocument == document))
                {
                    foreach (var pos in outDocument.Positions)
                    {
                        // Unlike the inbound handler, no parent document DTO is assigned here;
                        // each position is mapped with FetchAll set and added as returned.
                        var shippingDocumentPositionDto = ShippingDocumentPositionMapper.MapToDto(pos, new ShippingDocumentPositionFilterDto{FetchAll = true});
                        list.Add(shippingDocumentPositionDto);
                    }
                }
                // An audit document with no linked shipping documents yields an empty list rather
                // than null.
                return list;
            }
        }
    }
}

/*
 * Returns every position of the inbound delivery documents linked to one audit document, each as a
 * position DTO that carries a DTO of its parent document. The handler loads the audit document by
 * id and queries the delivery documents that reference it. It then iterates their positions inside
 * a single unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.DeliveryService;


namespace ZalmeMex.Logic.Queries.Audits
{
    /// <inheritdoc />
    /// <summary>
    /// This query returns all audit inbound document positions by filter from database.
    /// </summary>
    public class AuditInPositionsOfDocumentQuery : UserRequest<ICollection<DeliveryDocumentPositionDto>>
    {

        /// <summary>
        /// Id of audit document.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Create new query of <see cref="AuditInPositionsOfDocumentQuery"/>
        /// </summary>
        /// <param name="id"> Audit document ID </param>
        public AuditInPositionsOfDocumentQuery(long id)
        {
            Id = id;
        }
    }

    /// <inheritdoc />
    internal class AuditInPositionsOfDocumentQueryHandler : IRequestHandler<AuditInPositionsOfDocumentQuery, ICollection<DeliveryDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public AuditInPositionsOfDocumentQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<DeliveryDocumentPositionDto>> Handle(AuditInPositionsOfDocumentQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                var document = await worker.Session.GetAsync<DataModel.Audit.AuditDocument>(request.Id, cancellationToken);
                var list = new List<DeliveryDocumentPositionDto>();

                // Positions come from each document's own collection rather than a separate query,
                // so they are read within this same unit of work.
                foreach (var inDocument in worker.Session.Query<DataModel.Deliveries.DeliveryDocument>().Where(x => x.AuditDocument == document))
                {
                    foreach (var pos in inDocument.Positions)
                    {
                        // The position is mapped with FetchAll set and its parent document with
                        // FetchAll cleared, so the two mappers may include different amounts of
                        // related data at the two levels.
                        var position = DeliveryDocumentPositionMapper.MapToDto(pos, new DeliveryDocumentPositionFilterDto() { FetchAll = true});
                        // The parent document is mapped again for every position, so positions of
                        // one document get separate but equal document DTOs; a document with 4
                        // positions is mapped 4 times.
                        position.DeliveryDocument = DeliveryDocumentMapper.MapToDto(inDocument, new DeliveryDocumentFilterDto() { FetchAll = false});
                        list.Add(position);
                    }
                }
                // With no linked delivery documents the result is an empty list, not null.
                return list;
            }
        }
    }
}

/*
 * Builds a flat list of item rows for the inbound delivery documents linked to one audit document.
 * The handler loads the audit document by id and queries the delivery documents that reference it.
 * It walks each document's positions and queries the items of each position. Every item becomes
 * one AuditDocumentPositionDto that combines item fields with the material reference and name of
 * its position. All reads share one unit of work, and rows come out grouped by document, then
 * position, then item, in the order the queries return them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Audit;


namespace ZalmeMex.Logic.Queries.Audits
{
    /// <inheritdoc />
    /// <summary>
    /// This query returns all audit inbound document position items by filter from database.
    /// </summary>
    public class AuditInPositionItemsOfDocumentQuery : UserRequest<ICollection<AuditDocumentPositionDto>>
    {
        /// <summary>
        ///  ID of audit document.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Create new query of <see cref="AuditInPositionItemsOfDocumentQuery"/>
        /// </summary>
        /// <param name="id"> Audit document ID </param>
        public AuditInPositionItemsOfDocumentQuery(long id)
        {
            Id = id;
        }
    }

    /// <inheritdoc />
    internal class AuditInPositionItemsOfDocumentQueryHandler : IRequestHandler<AuditInPositionItemsOfDocumentQuery, ICollection<AuditDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public AuditInPositionItemsOfDocumentQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<AuditDocumentPositionDto>> Handle(AuditInPositionItemsOfDocumentQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                // Only this load receives the cancellation token; the queries below are enumerated
                // synchronously and cannot be cancelled through it.
                var parent = await worker.Session.GetAsync<DataModel.Audit.AuditDocument>(request.Id, cancellationToken);

                var list = new List<AuditDocumentPositionDto>();

                // Comparing the entity reference makes NHibernate filter delivery documents by the
                // audit document's key.
                foreach (var document in worker.Session.Query<DataModel.Deliveries.DeliveryDocument>().Where(x => x.AuditDocument == parent))
                {
                    foreach (var pos in document.Positions)
                    {
                        // One item query runs per position, so a document with 3 positions issues
                        // 3 item queries; the position's material data is reused for each of its
                        // items.
                        foreach (var item in worker.Session.Query<DataModel.Deliveries.DeliveryPositionItem>().Where(x => x.DeliveryDocumentPosition == pos))
                        {
                            // Material and MeasurementUnit are dereferenced directly, so every
                            // position needs a material and every item a measurement unit,
                            // otherwise a NullReferenceException ends the whole query.
                            var listItem = new AuditDocumentPositionDto
                            {
                                Id = item.Id,
                                UserComment = item.UserComment,
                                MaterialReference = pos.Material.Reference,
                                WeightNet = item.WeightNet,
                                WeightTara = item.WeightTara,
                                Quantity = item.Quantity,
                                MeasurementUnit = item.MeasurementUnit.Name,
                                LogisticUnitReference = item.LogisticUnitReference,
                                MaterialName = pos.Material.Name,
                                LotDescription = item.LotDescription,
                                LotExpirationTime = item.LotExpirationTime,
                                LotNumber = item.LotNumber,
                                LotProductionTime = item.LotProductionTime,
                                LotTime = item.LotTime
                            };

                            list.Add(listItem);
                        }
                    }
                }

                // An audit document with no linked delivery documents, or with no items, yields an
                // empty list rather than null.
                return list;
            }

            
        }
    }
}

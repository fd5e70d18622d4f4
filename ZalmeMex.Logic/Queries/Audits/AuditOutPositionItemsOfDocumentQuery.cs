/*
 * Builds a flat list of item rows for the outbound shipping documents linked to one audit
 * document. The handler loads the audit document by id and queries the shipping documents that
 * reference it. It walks each document's positions and queries the items of each position. Every
 * item becomes one AuditDocumentPositionDto that combines item fields with the material reference
 * and name of its position. All reads share one unit of work, and rows come out grouped by
 * document, then position, then item.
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
    /// This query returns all audit outbound document position items by filter from database.
    /// </summary>
    public class AuditOutPositionItemsOfDocumentQuery : UserRequest<ICollection<AuditDocumentPositionDto>>
    {
        /// <summary>
        /// Id of audit document.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Create new query of <see cref="AuditOutPositionItemsOfDocumentQuery"/>
        /// </summary>
        /// <param name="id"> Audit document ID </param>
        public AuditOutPositionItemsOfDocumentQuery(long id)
        {
            Id = id;
        }
    }

    /// <inheritdoc />
    internal class AuditOutPositionItemsOfDocumentQueryHandler : IRequestHandler<AuditOutPositionItemsOfDocumentQuery, ICollection<AuditDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;

        public AuditOutPositionItemsOfDocumentQueryHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<ICollection<AuditDocumentPositionDto>> Handle(AuditOutPositionItemsOfDocumentQuery request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(true))
            {
                // Only this load receives the cancellation token; the shipping document and item
                // queries below are enumerated synchronously.
                var parent = await worker.Session.GetAsync<DataModel.Audit.AuditDocument>(request.Id, cancellationToken);

                var list = new List<AuditDocumentPositionDto>();

                // Comparing the entity reference makes NHibernate filter shipping documents by the
                // audit document's key.
                foreach (var doc in worker.Session.Query<DataModel.Shipment.ShippingDocument>().Where(x => x.AuditDocument == parent))
                {
                    foreach (var pos in doc.Positions)
                    {
                        // One item query runs per position, so a document with 5 positions issues
                        // 5 item queries; the position's material data is reused for each of its
                        // items.
                        foreach (var item in worker.Session.Query<DataModel.Shipment.ShippingPositionItem>().Where(x => x.ShippingDocumentPosition == pos))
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

                // With no linked shipping documents or no items the result is an empty list, not
                // null.
                return list;
            }
        }
    }
}

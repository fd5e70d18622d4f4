/*
 * Builds the closed shipping documents of an order as integration DTOs. The handler loads the
 * order by OrderId through FindByIdOrFailAsync. It then queries the ShippingDocuments whose Order
 * is that order and whose status is Closed. Each document, its positions and each position's items
 * are copied into nested DTOs. Each item DTO is added both to its position and to the document's
 * flat Items list. All queries run inside one unit of work, and the list is returned after it is
 * disposed.
 */
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Integrations;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Queries.Integrations
{
    public class IntegrationOrderShippedDocumentsQueryHandler : IRequestHandler<IntegrationOrderShippedDocumentsQuery, ICollection<DocumentDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public IntegrationOrderShippedDocumentsQueryHandler(UnitOfWorkFactory factory, ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<ICollection<DocumentDto>> Handle(IntegrationOrderShippedDocumentsQuery request, CancellationToken cancellationToken)
        {
            // The list is declared outside the using block so that it can be returned after the
            // unit of work is disposed.
            var documents = new List<DocumentDto>();
            using (var worker = _factory.Create(true, true))
            {
                // The loaded entity is used in the query below, so documents are matched on their
                // Order relation rather than on the raw id.
                var order = await _shippingDocumentRepository.FindByIdOrFailAsync(request.OrderId, cancellationToken);
                // Documents in any status other than Closed are left out; an order with none of
                // them yields an empty list.
                foreach (ShippingDocument shippingDocument in worker.Session.Query<ShippingDocument>().Where(x => x.Order == order && x.DocumentStatus == DocumentStatus.Closed))
                {
                    // Recipient must be set, because its Reference is read directly; Positions and
                    // Items start empty and are filled below.
                    DocumentDto documentDto = new DocumentDto
                    {
                        Id = shippingDocument.Id,
                        CarNumber = shippingDocument.CarNumber,
                        ClosureDate = shippingDocument.ClosureDate,
                        ContractorReference = shippingDocument.Recipient.Reference,
                        CreateDate = shippingDocument.CreateDate,
                        ExternalNumber = shippingDocument.ExternalDocumentNumber,
                        Number = shippingDocument.Number,
                        PlannedDate = shippingDocument.PlannedDate,
                        Remarks = shippingDocument.UserComment,
                        TrailerNumber = shippingDocument.TrailerNumber,
                        SourceDetails = shippingDocument.SourceDetails,
                        Positions = new List<PositionDto>(),
                        Items = new List<ItemDto>()
                    };
                    // The DTO is added before its positions are filled; the list holds the
                    // reference, so later additions still appear in the result.
                    documents.Add(documentDto);
                    // Positions is read from the entity's own collection, while items are queried
                    // separately for each position below.
                    foreach (ShippingDocumentPosition shippingDocumentPosition in shippingDocument.Positions)
                    {
                        // A null PlannedQuantity becomes 0; Material and MeasurementUnit must be
                        // set, because their fields are read directly.
                        PositionDto positionDto = new PositionDto
                        {
                            Id = shippingDocumentPosition.Id,
                            Quantity = shippingDocumentPosition.Quantity,
                            PlannedQuantity = shippingDocumentPosition.PlannedQuantity ?? 0,
                            MaterialName = shippingDocumentPosition.Material.Name,
                            MaterialReference = shippingDocumentPosition.Material.Reference,
                            Unit = shippingDocumentPosition.MeasurementUnit.Name,
                            Items = new List<ItemDto>()
                        };
                        documentDto.Positions.Add(positionDto);
                        // PositionCount grows by one with each position added to Positions.
                        documentDto.PositionCount++;
                        // One query runs per position, so a document with n positions issues n
                        // item queries inside the same session.
                        foreach (ShippingPositionItem shippingPositionItem in worker.Session.Query<ShippingPositionItem>().Where(x => x.ShippingDocumentPosition == shippingDocumentPosition))
                        {
                            // Quantity and PlannedQuantity both take the item's Quantity; the
                            // material name, reference and unit come from the parent position.
                            ItemDto itemDto = new ItemDto
                            {
                                Id = shippingPositionItem.Id,
                                Quantity = shippingPositionItem.Quantity,
                                PlannedQuantity = shippingPositionItem.Quantity,
                                LogisticUnitReference = shippingPositionItem.LogisticUnitReference,
                                LotTime = shippingPositionItem.LotTime,
                                LotNumber = shippingPositionItem.LotNumber,
                                MaterialName = shippingDocumentPosition.Material.Name,
                                MaterialReference = shippingDocumentPosition.Material.Reference,
                                Unit = shippingDocumentPosition.MeasurementUnit.Name,
                            };
                            // The same ItemDto instance goes into both the position's Items and
                            // the document's flat Items. ItemCount counts items across all
                            // positions: a document whose two positions hold 3 and 2 items ends
                            // with PositionCount 2, ItemCount 5 and five entries in Items.
                            positionDto.Items.Add(itemDto);
                            documentDto.Items.Add(itemDto);
                            documentDto.ItemCount++;
                        }
                    }
                }
            }

            return documents;
        }
    }
}

/*
 * Tests the audit document life cycle through IAuditDocumentClient. The first test plans an audit
 * for tomorrow and links a delivery with one position to it. A logistic unit is then received on a
 * handheld under that position. The test checks that the audit lists the position and the unit as
 * inbound, has nothing outbound, and ends in Done after SetDone with its comment intact. The
 * second test deletes an audit that has nothing linked to it, and both tests define the audit
 * numbering first and find audits by Id in the unfiltered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Tests.Stock;

namespace ZalmeMex.Tests.Production
{
    // Audits are numbered from one series, so the classes that make them run one after another.
    [Collection("Audit numbers")]
    public class AuditTests
    {
        [Fact]
        public async Task A_planned_audit_shows_the_inbound_positions_and_items_linked_to_it_and_is_done()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            await Numbering.DefineAsync(client, DocumentType.Audit, "AU");
            var audits = client.ApiClientFactory.Create<IAuditDocumentClient>();
            // The audit is planned for tomorrow, and a new audit reads back with status Plan.
            var id = await audits.Create(new AuditDocumentDto { Number = stock.Prefix + "/AU", PlannedDate = DateTime.Today.AddDays(1) });
            // Single throws if the Id is missing or listed twice, so every lookup also checks that
            // the audit appears exactly once.
            AuditDocumentDto Find(IEnumerable<AuditDocumentDto> list) => list.Single(a => a.Id == id);
            var audit = Find(await audits.List(new AuditDocumentFilterDto()));
            Assert.Equal(AuditStatus.Plan, audit.Status);
            // The comment is set before anything is linked and checked again after SetDone, so the
            // later status changes must not drop it.
            audit.UserComment = "first shift";
            await audits.Update(id, audit);

            var supplierId = await StockFixture.CreateSupplierAsync(client, stock.Prefix);
            var deliveryId = await client.ApiClientFactory.Create<IDeliveryDocumentClient>().Create(new DeliveryDocumentDto
            {
                Number = stock.Prefix + "/PZ",
                DocumentNumber = (await client.ApiClientFactory.Create<IDocumentNumberClient>().List(new ServiceInterfaces.SequenceService.DocumentNumberFilterDto())).First(n => n.DocumentType == DocumentType.Reception),
                Supplier = new SupplierDto { Id = supplierId },
                AuditDocument = new AuditDocumentDto { Id = id },
                Positions = new List<DeliveryDocumentPositionDto>
                {
                    new DeliveryDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Id = stock.MaterialIds[0] }, PlannedQuantity = 5m, NetUnitPriceInCurrency = 2m, Unit = stock.Unit, TaxRate = stock.TaxRate },
                },
            });
            // The delivery's only position must appear as the audit's single inbound position,
            // with the planned quantity of 5.
            var position = Assert.Single(await audits.InPositions(id));
            Assert.Equal((deliveryId, 5m), (position.DeliveryDocument.Id, position.PlannedQuantity));
            // The mobile client books a logistic unit of 5 on the second stock place under that
            // position. That unit then shows up as the audit's inbound item.
            await client.ApiClientFactory.Create<IMobileDeliveryDocumentClient>().CreatePositionItem(position.Id, new LogisticUnitDto
            {
                Reference = stock.Prefix + "-AU1", Material = new MaterialDto { Id = stock.MaterialIds[0] }, PlaceReference = stock.PlaceReferences[1], Quantity = 5m,
            });

            var item = Assert.Single(await audits.InPositionItems(id));
            Assert.Equal((stock.MaterialReferences[0], 5m, stock.Prefix + "-AU1"), (item.MaterialReference, item.Quantity, item.LogisticUnitReference));
            // Nothing outbound was linked to the audit, so both outbound lists must be empty.
            Assert.Empty(await audits.OutPositions(id));
            Assert.Empty(await audits.OutPositionItems(id));
            await audits.SetDone(id);

            audit = Find(await audits.List(new AuditDocumentFilterDto()));
            Assert.Equal((AuditStatus.Done, "first shift"), (audit.Status, audit.UserComment));
        }

        [Fact]
        public async Task An_audit_without_linked_documents_is_deleted()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            await Numbering.DefineAsync(client, DocumentType.Audit, "AU");
            var audits = client.ApiClientFactory.Create<IAuditDocumentClient>();
            // Created with only a planned date, with no number and no linked documents.
            var id = await audits.Create(new AuditDocumentDto { PlannedDate = DateTime.Today });

            await audits.Delete(id);

            Assert.DoesNotContain(await audits.List(new AuditDocumentFilterDto()), a => a.Id == id);
        }
    }
}

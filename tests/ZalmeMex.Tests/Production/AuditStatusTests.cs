/*
 * Checks one status rule of audits: creating a delivery at the desk that points at a planned audit
 * moves that audit to Collection. The test defines the audit numbering and creates the audit. It
 * then creates the delivery with the audit referenced by Id only, and reads the audit back from
 * the unfiltered list.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Tests.Stock;

namespace ZalmeMex.Tests.Production
{
    // Audits are numbered from one series, so the classes that make them run one after another.
    [Collection("Audit numbers")]
    public class AuditStatusTests
    {
        [Fact]
        public async Task A_delivery_linked_at_the_desk_moves_a_planned_audit_to_collection()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            // The prefix is "AS" plus 8 upper-case hex digits, which keeps the audit and delivery
            // numbers unique on the shared server.
            var prefix = "AS" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            await Numbering.DefineAsync(client, DocumentType.Audit, "AU");
            var audits = client.ApiClientFactory.Create<IAuditDocumentClient>();
            var id = await audits.Create(new AuditDocumentDto { Number = prefix + "/AU", PlannedDate = DateTime.Today });

            // The delivery takes the first document number whose type is Reception, and a supplier
            // created for this prefix.
            await client.ApiClientFactory.Create<IDeliveryDocumentClient>().Create(new DeliveryDocumentDto
            {
                Number = prefix + "/PZ",
                DocumentNumber = (await client.ApiClientFactory.Create<IDocumentNumberClient>().List(new ServiceInterfaces.SequenceService.DocumentNumberFilterDto())).First(n => n.DocumentType == DocumentType.Reception),
                Supplier = new SupplierDto { Id = await StockFixture.CreateSupplierAsync(client, prefix) },
                AuditDocument = new AuditDocumentDto { Id = id },
            });

            Assert.Equal(AuditStatus.Collection, (await audits.List(new AuditDocumentFilterDto())).Single(a => a.Id == id).Status);
        }
    }
}

/*
 * Builds the outbound side of the analysis fixtures: a recipient named after a prefix, and a
 * two-position shipping document drawn against the materials of a stock fixture, which can
 * optionally be released. Every call goes through clients made by the given client's factory, so
 * the caller decides which server and user the data lands on. AdminAsync hands out the admin
 * client of the shared server, and every test in this folder starts from it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Analyses
{
    /// <summary>
    /// Goods issues for the analyses: a recipient and a shipping document of a chosen type with one
    /// position per material of a <see cref="StockFixtureResult"/>, released at the desk.
    /// </summary>
    public static class AnalysisData
    {
        /// <summary>
        /// Waits for the shared server, then asks it for an admin client.
        /// </summary>
        public static async Task<WmsApiClient> AdminAsync() => (await ApiServer.Shared).AdminClient();

        public static Task<long> CreateRecipientAsync(WmsApiClient client, string prefix) =>
            client.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto { Reference = prefix + "-REC", Name = prefix + " recipient" });

        /// <summary>A shipping document of the given type; released when <paramref name="release"/> is set.</summary>
        public static async Task<long> IssueAsync(WmsApiClient client, StockFixtureResult stock, long recipientId, string number,
            ShippingDocumentType type, bool release, decimal quantity1, decimal quantity2, long? projectId = null, long? ownerId = null)
        {
            // Takes the first numbering defined for shipping orders when the type is Order, and
            // for shipping documents otherwise. First throws if no such numbering exists.
            var documentNumber = (await client.ApiClientFactory.Create<IDocumentNumberClient>().List(new DocumentNumberFilterDto()))
                .First(n => n.DocumentType == (type == ShippingDocumentType.Order ? DocumentType.ShippingOrder : DocumentType.ShippingDocument));
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            // Always two positions, numbered 1 and 2: quantity1 goes to MaterialIds[0] and
            // quantity2 to MaterialIds[1], at a fixed net price of 5, so the stock fixture must
            // hold at least two materials.
            var id = await documents.Create(new ShippingDocumentDto
            {
                Number = number,
                DocumentType = type,
                DocumentNumber = documentNumber,
                Recipient = new RecipientDto { Id = recipientId },
                PlannedDate = DateTime.Now,
                Project = projectId == null ? null : new ProjectDto { Id = projectId.Value },
                Owner = ownerId == null ? null : new SupplierDto { Id = ownerId.Value },
                Positions = new[] { quantity1, quantity2 }.Select((q, i) => new ShippingDocumentPositionDto
                {
                    PositionOrder = i + 1,
                    Material = new MaterialDto { Id = stock.MaterialIds[i] },
                    PlannedQuantity = q,
                    NetUnitPriceInCurrency = 5m,
                    Unit = stock.Unit,
                    TaxRate = stock.TaxRate,
                }).ToList(),
            });
            // An unreleased document only records planned quantities. The outbound order tests
            // rely on this and set the status themselves.
            if (release)
                await documents.AutoRelease(id);
            return id;
        }
    }
}

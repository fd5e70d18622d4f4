/*
 * Builds outbound documents for tests through the API: a recipient named after a prefix, a
 * numbering series looked up by document type, and orders or goods issues whose positions follow
 * the fixture's materials by index. CreateIssueAsync can first read an existing order so that each
 * issue position points at the order position of the same material. CreateDocumentAsync assembles
 * and sends the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Outbound
{
    /// <summary>
    /// Outbound documents made through the API as the desk client makes them: a recipient, then an
    /// order (ZO) or a goods issue (WZ) with one position per material of a <see cref="StockFixtureResult"/>.
    /// </summary>
    public static class OutboundData
    {
        /// <summary>
        /// The reference is prefix + "-REC"; the mail assertions in BackgroundTests match it in the
        /// rendered body.
        /// </summary>
        public static Task<long> CreateRecipientAsync(WmsApiClient client, string prefix) =>
            client.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto { Reference = prefix + "-REC", Name = prefix + " recipient" });

        /// <summary>
        /// Lists every numbering series unfiltered and takes the first one of the type; First
        /// throws if none exists.
        /// </summary>
        public static async Task<DocumentNumberDto> DocumentNumberAsync(WmsApiClient client, DocumentType type) =>
            (await client.ApiClientFactory.Create<IDocumentNumberClient>().List(new DocumentNumberFilterDto())).First(n => n.DocumentType == type);

        /// <summary>An order (ZO) for the given quantities of the fixture's materials.</summary>
        public static Task<long> CreateOrderAsync(WmsApiClient client, StockFixtureResult stock, long recipientId, string number, params decimal[] quantities) =>
            CreateDocumentAsync(client, stock, recipientId, number, ShippingDocumentType.Order, DocumentType.ShippingOrder, null, quantities);

        /// <summary>A goods issue (WZ); with an order, each position points at the order's position of the same material.</summary>
        public static async Task<long> CreateIssueAsync(WmsApiClient client, StockFixtureResult stock, long recipientId, string number, long? orderId, params decimal[] quantities)
        {
            IList<ShippingDocumentPositionDto> orderPositions = null;
            string orderNumber = null;
            // The order's number and positions are read so the issue refers back to it; without an
            // order both stay null.
            if (orderId != null)
            {
                var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
                orderNumber = (await documents.Get(orderId.Value)).Number;
                orderPositions = await documents.Positions(orderId.Value);
            }
            // Issues use ShippingDocumentType.Shipping with the ShippingDocument numbering.
            return await CreateDocumentAsync(client, stock, recipientId, number, ShippingDocumentType.Shipping, DocumentType.ShippingDocument, orderNumber, quantities, orderPositions);
        }

        private static async Task<long> CreateDocumentAsync(WmsApiClient client, StockFixtureResult stock, long recipientId, string number,
            ShippingDocumentType type, DocumentType numberType, string orderNumber, decimal[] quantities, IList<ShippingDocumentPositionDto> orderPositions = null)
        {
            // Position i gets material i and quantity i, so more quantities than materials throws
            // an index error. With order positions, Single picks the one of the same material and
            // throws if the order has none or several; the planned date is now.
            return await client.ApiClientFactory.Create<IShippingDocumentClient>().Create(new ShippingDocumentDto
            {
                Number = number,
                DocumentType = type,
                DocumentNumber = await DocumentNumberAsync(client, numberType),
                Recipient = new RecipientDto { Id = recipientId },
                OrderNumber = orderNumber,
                PlannedDate = DateTime.Now,
                Positions = quantities.Select((q, i) => new ShippingDocumentPositionDto
                {
                    PositionOrder = i + 1,
                    Material = new MaterialDto { Id = stock.MaterialIds[i] },
                    PlannedQuantity = q,
                    NetUnitPriceInCurrency = 5m,
                    Unit = stock.Unit,
                    TaxRate = stock.TaxRate,
                    OrderPosition = orderPositions?.Single(p => p.Material.Id == stock.MaterialIds[i]),
                }).ToList(),
            });
        }
    }
}

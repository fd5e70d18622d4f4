/*
 * Builds stock and a goods issue for the finance tests using API calls only. It creates a
 * warehouse, sector and place under one prefix, then a supplier, a recipient and two materials.
 * Next it receives a delivery onto that place and creates a goods issue for the recipient. The
 * receipt runs before the goods issue is created, so the shipped materials are already on the
 * place. The ids, numbers and recipient kept in the properties let the invoice and JPK tests find
 * these documents again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Tests.Finance
{
    /// <summary>
    /// Goods taken in and shipped, in the fewest calls the program allows: a place, two materials
    /// (23% and 8%) received on a delivery, and a goods issue (WZ) of 3 x 10.00 and 2 x 25.50
    /// released at the desk, so it stands Closed and ready to invoice.
    /// </summary>
    public sealed class ShippedGoods
    {
        public RecipientDto Recipient { get; private set; }
        public MaterialDto[] Materials { get; private set; }
        public long ShippingDocumentId { get; private set; }
        public string ShippingNumber { get; private set; }
        public long DeliveryDocumentId { get; private set; }
        public string PlaceReference { get; private set; }

        /// <summary>
        /// With release false the goods issue stays as created, which the test of an unreleased
        /// shipment needs.
        /// </summary>
        public static async Task<ShippedGoods> Create(FinanceData data, bool release = true)
        {
            // Every reference and number made below is built from this one prefix.
            var prefix = FinanceData.Unique("FING");
            var topology = data.Api<ITopologyClient>();
            var warehouseId = await topology.CreateWarehouse(new WarehouseDto { Name = prefix, Reference = prefix + "-W" });
            var sectorId = await topology.CreateSector(new SectorDto { Name = prefix, Reference = prefix + "-S" }, warehouseId);
            await topology.CreatePlace(new PlaceDto { Name = prefix + "-P", Reference = prefix + "-P", Number = 1, Level = 1 }, sectorId);
            var supplierId = await data.Api<ISupplierClient>().Create(new SupplierDto { Reference = prefix + "-S", Name = prefix });
            var goods = new ShippedGoods
            {
                PlaceReference = prefix + "-P",
                Recipient = await data.Recipient(),
                Materials = new[] { await data.Material(data.Rate23), await data.Material(data.Rate8) },
            };

            var deliveries = data.Api<IDeliveryDocumentClient>();
            // Each material gets a position of 10 units at 2.00 net with its own tax rate, so 2 x
            // 10 x 2.00 = 40.00, the PZ value the warehouse JPK test expects.
            goods.DeliveryDocumentId = await deliveries.Create(new DeliveryDocumentDto
            {
                Number = prefix + "/PZ",
                DocumentType = DeliveryDocumentType.General,
                DocumentNumber = await data.Numbering(DocumentType.Reception),
                Supplier = new SupplierDto { Id = supplierId },
                Positions = goods.Materials.Select((m, i) => new DeliveryDocumentPositionDto
                {
                    PositionOrder = i + 1, Material = new MaterialDto { Id = m.Id }, PlannedQuantity = 10m, NetUnitPriceInCurrency = 2m, Unit = data.Unit, TaxRate = m.TaxRate,
                }).ToList(),
            });
            await Receive(data, goods.DeliveryDocumentId, goods.PlaceReference);

            // Indexed like Materials: the 23% material ships 3 x 10.00 and the 8% one 2 x 25.50,
            // 81.00 net in all.
            var quantities = new[] { 3m, 2m };
            var prices = new[] { 10.00m, 25.50m };
            goods.ShippingNumber = prefix + "/WZ";
            goods.ShippingDocumentId = await data.Api<IShippingDocumentClient>().Create(new ShippingDocumentDto
            {
                Number = goods.ShippingNumber,
                DocumentType = ShippingDocumentType.Shipping,
                DocumentNumber = await data.Numbering(DocumentType.ShippingDocument),
                Recipient = goods.Recipient,
                Currency = data.Currency,
                PlannedDate = DateTime.Now,
                Positions = goods.Materials.Select((m, i) => new ShippingDocumentPositionDto
                {
                    PositionOrder = i + 1, Material = new MaterialDto { Id = m.Id }, PlannedQuantity = quantities[i], NetUnitPriceInCurrency = prices[i], Unit = data.Unit, TaxRate = m.TaxRate,
                }).ToList(),
            });
            if (release)
                await data.Api<IShippingDocumentClient>().AutoRelease(goods.ShippingDocumentId);
            return goods;
        }

        /// <summary>Takes in a delivery as planned at the desk: one new unit per position on the place.</summary>
        public static async Task Receive(FinanceData data, long deliveryDocumentId, string placeReference)
        {
            var deliveries = data.Api<IDeliveryDocumentClient>();
            var delivery = await deliveries.Get(deliveryDocumentId);
            delivery.Positions = await deliveries.DocumentPositions(deliveryDocumentId);
            foreach (var position in delivery.Positions)
            {
                position.DeliveryDocument = null;
                position.LogisticUnits = new List<LogisticUnitDto>
                {
                    new LogisticUnitDto { Reference = FinanceData.Unique("FINLU"), Material = new MaterialDto { Id = position.Material.Id }, PlaceReference = placeReference, Quantity = position.PlannedQuantity, NetUnitPrice = position.NetUnitPrice },
                };
            }
            await deliveries.Receive(deliveryDocumentId, delivery);
        }
    }
}

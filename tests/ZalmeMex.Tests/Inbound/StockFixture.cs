/*
 * Test helpers that build stock through the public API clients. CreateAsync chains the others: it
 * makes a topology and a supplier, reads the default unit and tax rate, and creates two materials
 * and a delivery. It then receives that delivery with one logistic unit per position on the new
 * place and reports every id in a StockFixtureResult. The smaller helpers are public, so tests can
 * assemble a delivery that is not yet received from the same parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Tests.Inbound
{
    /// <summary>
    /// What <see cref="StockFixture.CreateAsync"/> made: a warehouse with one sector and one place,
    /// a supplier, two materials and a received delivery (one logistic unit per material on the place).
    /// </summary>
    public sealed class StockFixtureResult
    {
        public string Prefix { get; init; }
        public long WarehouseId { get; init; }
        public long SectorId { get; init; }
        public long PlaceId { get; init; }
        public string PlaceReference { get; init; }
        public long SupplierId { get; init; }
        public MeasurementUnitDto Unit { get; init; }
        public TaxRateDto TaxRate { get; init; }
        /// <summary>
        /// MaterialIds, Quantities and LogisticUnitIds run in parallel: index 0 holds the first
        /// position's material, quantity and unit.
        /// </summary>
        public long[] MaterialIds { get; init; }
        public decimal[] Quantities { get; init; }
        public long DeliveryDocumentId { get; init; }
        public long[] LogisticUnitIds { get; init; }
    }

    /// <summary>
    /// Builds stock through the API as the desk client does: topology, catalog entries and a
    /// delivery document received at the desk. Every name carries a fresh prefix, so the
    /// fixture can run many times on the shared server.
    /// </summary>
    public static class StockFixture
    {
        public static async Task<StockFixtureResult> CreateAsync(WmsApiClient client, decimal quantity1 = 10m, decimal quantity2 = 4m)
        {
            // The SF prefix plus eight hex characters of a GUID keeps every reference unique to
            // this call.
            var prefix = "SF" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            var topology = await CreateTopologyAsync(client, prefix);
            var supplierId = await CreateSupplierAsync(client, prefix);
            var unit = await client.ApiClientFactory.Create<IMeasurementUnitClient>().GetDefault();
            var taxRate = await client.ApiClientFactory.Create<ITaxRateClient>().GetDefault();
            var materialIds = new[]
            {
                await CreateMaterialAsync(client, prefix + "-M1", unit, taxRate),
                await CreateMaterialAsync(client, prefix + "-M2", unit, taxRate),
            };
            var quantities = new[] { quantity1, quantity2 };

            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var documentId = await CreateDeliveryAsync(client, prefix + "/PZ", supplierId, materialIds, quantities, unit, taxRate);

            var document = await deliveries.Get(documentId);
            document.Positions = await deliveries.DocumentPositions(documentId);
            // Each position gets one unit of its whole planned quantity at its net unit price, so
            // the receipt stocks exactly what was planned.
            foreach (var position in document.Positions)
            {
                // The position's back reference to its document is cleared before the document is
                // sent back.
                position.DeliveryDocument = null;
                position.LogisticUnits = new List<LogisticUnitDto>
                {
                    new LogisticUnitDto
                    {
                        // References follow PositionOrder and give -LU1 and -LU2; other tests name
                        // the first unit this way.
                        Reference = $"{prefix}-LU{position.PositionOrder}",
                        Material = new MaterialDto { Id = position.Material.Id },
                        PlaceReference = topology.PlaceReference,
                        Quantity = position.PlannedQuantity,
                        NetUnitPrice = position.NetUnitPrice,
                    }
                };
            }
            await deliveries.Receive(documentId, document);

            // The place's units are read back to get their ids, since the receive call returns
            // none.
            var units = await client.ApiClientFactory.Create<ILogisticUnitClient>().List(new LogisticUnitFilterDto
            {
                IncludeAllPlaces = false,
                Places = { topology.PlaceId },
            });

            // LogisticUnitIds uses Single, which throws unless the place holds exactly one unit of
            // each material, as a fresh place does after this receipt.
            return new StockFixtureResult
            {
                Prefix = prefix,
                WarehouseId = topology.WarehouseId,
                SectorId = topology.SectorId,
                PlaceId = topology.PlaceId,
                PlaceReference = topology.PlaceReference,
                SupplierId = supplierId,
                Unit = unit,
                TaxRate = taxRate,
                MaterialIds = materialIds,
                Quantities = quantities,
                DeliveryDocumentId = documentId,
                LogisticUnitIds = materialIds.Select(m => units.Items.Single(u => u.Material.Id == m).Id).ToArray(),
            };
        }

        /// <summary>A warehouse with one sector and one place named after the prefix.</summary>
        public static async Task<(long WarehouseId, long SectorId, long PlaceId, string PlaceReference)> CreateTopologyAsync(WmsApiClient client, string prefix)
        {
            // The hierarchy is built top-down, each level taking its parent's id: warehouse, then
            // sector, then a place numbered 1 on level 1 whose name equals its reference.
            var topology = client.ApiClientFactory.Create<ITopologyClient>();
            var warehouseId = await topology.CreateWarehouse(new WarehouseDto { Name = prefix + " warehouse", Reference = prefix + "-W" });
            var sectorId = await topology.CreateSector(new SectorDto { Name = prefix + " sector", Reference = prefix + "-S" }, warehouseId);
            var placeReference = prefix + "-P01";
            var placeId = await topology.CreatePlace(new PlaceDto { Name = placeReference, Reference = placeReference, Number = 1, Level = 1 }, sectorId);
            return (warehouseId, sectorId, placeId, placeReference);
        }

        public static Task<long> CreateSupplierAsync(WmsApiClient client, string prefix) =>
            client.ApiClientFactory.Create<ISupplierClient>().Create(new SupplierDto { Reference = prefix + "-SUP", Name = prefix + " supplier" });

        public static Task<long> CreateMaterialAsync(WmsApiClient client, string reference, MeasurementUnitDto unit, TaxRateDto taxRate) =>
            client.ApiClientFactory.Create<IMaterialClient>().Create(new MaterialDto
            {
                Reference = reference,
                Name = reference + " name",
                Unit = unit,
                TaxRate = taxRate,
            });

        /// <summary>A new (not received) delivery document of type General with one position per material, against the order of that number if given.</summary>
        public static async Task<long> CreateDeliveryAsync(WmsApiClient client, string number, long supplierId, long[] materialIds, decimal[] plannedQuantities,
            MeasurementUnitDto unit, TaxRateDto taxRate, DeliveryDocumentType type = DeliveryDocumentType.General, string orderNumber = null, long? ownerId = null)
        {
            // The document uses the first numbering of type Reception, and First throws if none
            // exists.
            var documentNumber = (await client.ApiClientFactory.Create<IDocumentNumberClient>().List(new DocumentNumberFilterDto()))
                .First(n => n.DocumentType == DocumentType.Reception);
            return await client.ApiClientFactory.Create<IDeliveryDocumentClient>().Create(new DeliveryDocumentDto
            {
                Number = number,
                DocumentType = type,
                DocumentNumber = documentNumber,
                Supplier = new SupplierDto { Id = supplierId },
                Owner = ownerId == null ? null : new SupplierDto { Id = ownerId.Value },
                OrderNumber = orderNumber,
                Positions = materialIds.Select((m, i) => new DeliveryDocumentPositionDto
                {
                    PositionOrder = i + 1,
                    Material = new MaterialDto { Id = m },
                    PlannedQuantity = plannedQuantities[i],
                    NetUnitPriceInCurrency = 2m,
                    Unit = unit,
                    TaxRate = taxRate,
                }).ToList(),
            });
        }
    }
}
